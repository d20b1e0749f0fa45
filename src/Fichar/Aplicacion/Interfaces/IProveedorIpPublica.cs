/*
 * Returns a public IP address as a string, asynchronously.
 */
using System.Threading.Tasks;

namespace Fichar.Aplicacion.Interfaces
{
    public interface IProveedorIpPublica
    {
        Task<string> ObtenerAsync();
    }
}
