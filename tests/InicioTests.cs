/*
 * The start job: the database the program prepares before any form, and the sign-in window it
 * opens.
 */
using Fichar.Infraestructura.Datos;
using Fichar.Presentacion;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Fichar.Tests;

/// <summary>
/// Tests startup: Inicializar on an Entorno built without initialization must create the tables and
/// exactly one active system administrator. That administrator's password must verify as "admin",
/// with no clock records or absences. Also checks that FrmLogin opens with its image loaded and the
/// last saved user filled in.
/// </summary>
public class InicioTests
{
    [Fact]
    public void Inicializar_CreaLasTablasYUnSoloAdministradorDeSistema()
    {
        using var entorno = new Entorno(inicializar: false);

        entorno.Inicializar();
        // Calling twice checks that a repeat run adds no second administrator, which would make
        // Assert.Single fail.
        entorno.Inicializar();

        var contexto = entorno.Obtener<ContextoAplicacion>();
        var sistema = Assert.Single(contexto.Usuarios.AsNoTracking().ToList());
        Assert.True(sistema.EsSistema && sistema.EsAdministrador && sistema.Activo);
        Assert.True(entorno.Obtener<Aplicacion.Interfaces.IEncriptadorPassword>()
            .Verificar("admin", sistema.PasswordHash));
        Assert.Empty(contexto.RegistrosJornada.ToList());
        Assert.Empty(contexto.Ausencias.ToList());
    }

    [Fact]
    public void FrmLogin_AbreConLaImagenYElUltimoUsuarioGuardado()
    {
        using var entorno = new Entorno();
        // The setting is saved and reloaded before the form is built, so the form reads the
        // persisted value.
        Presentacion.Properties.Settings.Default.UltimoUsuario = "ana";
        Presentacion.Properties.Settings.Default.Save();
        Presentacion.Properties.Settings.Default.Reload();

        using var form = Formularios.Mostrar(entorno.Obtener<FrmLogin>());

        Assert.NotNull(Formularios.Campo<PictureBox>(form, "pictureBox1").Image);
        Assert.Equal("ana", Formularios.Campo<TextBox>(form, "txtUsuario").Text);
    }
}
