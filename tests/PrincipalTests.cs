/*
 * The main window as the program's container builds it: its menu buttons swap the views.
 */
using Fichar.Presentacion;
using Fichar.Presentacion.UserControls;
using Xunit;

namespace Fichar.Tests;

/// <summary>
/// Tests FrmPrincipal after signing in as the seeded "admin" user. pnlContenido first holds a
/// single UcInicio, and clicking btnConfiguracion must replace it, so the panel then holds only a
/// UcConfiguracion.
/// </summary>
public class PrincipalTests
{
    [Fact]
    public void BotonConfiguracion_MuestraUcConfiguracion()
    {
        using var entorno = new Entorno();
        entorno.IniciarSesion(entorno.Obtener<Aplicacion.Interfaces.IServicioUsuario>().ObtenerPorLogin("admin")!);
        using var form = Formularios.Mostrar(entorno.Obtener<FrmPrincipal>());
        var contenido = Formularios.Campo<Panel>(form, "pnlContenido");
        Assert.IsType<UcInicio>(Assert.Single(contenido.Controls.Cast<Control>()));

        Formularios.Campo<Button>(form, "btnConfiguracion").PerformClick();

        Assert.IsType<UcConfiguracion>(Assert.Single(contenido.Controls.Cast<Control>()));
    }
}
