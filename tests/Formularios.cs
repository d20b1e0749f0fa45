/*
 * Test helper for forms under Xvfb: shows a control in a form, reads a designer field, and runs an
 * action while closing every dialog it opens, returning their captions.
 */
using System.Reflection;

namespace Fichar.Tests;

public static class Formularios
{
    public static Form Mostrar(Control control)
    {
        var form = control as Form ?? new Form { Controls = { control } };
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static T Campo<T>(object objeto, string nombre) =>
        (T)objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!
            .GetValue(objeto)!;

    public static List<string> CerrandoDialogos(Action accion)
    {
        var abiertos = Application.OpenForms.Cast<Form>().ToList();
        var titulos = new List<string>();
        using var temporizador = new System.Windows.Forms.Timer { Interval = 50 };
        temporizador.Tick += (_, _) =>
        {
            foreach (var dialogo in Application.OpenForms.Cast<Form>().Except(abiertos).Where(x => x.Visible).ToList())
            {
                titulos.Add(dialogo.Text);
                dialogo.Close();
            }
        };
        temporizador.Start();
        accion();
        return titulos;
    }
}
