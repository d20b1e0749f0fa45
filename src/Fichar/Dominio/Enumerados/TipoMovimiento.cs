/*
 * The two kinds of clock movement.
 */
namespace Fichar.Dominio.Enumerados
{
    public enum TipoMovimiento
    {
        Entrada,
        Salida
    }
}
