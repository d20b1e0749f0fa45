/*
 * Stand-in for Fichar.Updater.exe, the external updater that ActualizadorAplicacion.Actualizar
 * starts. It takes the same five arguments: the base address, the application folder, the
 * version being installed, the excluded files joined by | and the excluded folders joined by |.
 * It downloads the base address plus Fichar.zip and unpacks it over the application folder,
 * leaving out the excluded files and any entry under an excluded folder.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;

namespace Fichar.Updater
{
    internal static class Program
    {
        private const string FicheroZip = "Fichar.zip";

        private static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.Error.WriteLine("Uso: Fichar.Updater <urlBase> <rutaAplicacion> <version> <archivosExcluidos> <carpetasExcluidas>");
                return 2;
            }

            var urlBase = args[0];
            var rutaAplicacion = args[1];
            var archivosExcluidos = Separar(args[3]);
            var carpetasExcluidas = Separar(args[4]);

            using var httpClient = new HttpClient();
            var zip = httpClient.GetByteArrayAsync(urlBase + FicheroZip).GetAwaiter().GetResult();

            using var archivo = new ZipArchive(new MemoryStream(zip), ZipArchiveMode.Read);
            foreach (var entrada in archivo.Entries)
            {
                var partes = entrada.FullName.Split('/', '\\');
                var carpetas = partes.Take(partes.Length - 1);

                if (entrada.Name.Length == 0 ||
                    archivosExcluidos.Contains(entrada.Name, StringComparer.OrdinalIgnoreCase) ||
                    carpetas.Any(x => carpetasExcluidas.Contains(x, StringComparer.OrdinalIgnoreCase)))
                {
                    continue;
                }

                var destino = Path.Combine(new[] { rutaAplicacion }.Concat(partes).ToArray());
                Directory.CreateDirectory(Path.GetDirectoryName(destino)!);

                // The old file is removed first, so a running program that still maps it keeps
                // its copy while the new one is written beside it.
                File.Delete(destino);
                entrada.ExtractToFile(destino);
            }

            Console.WriteLine($"Fichar actualizado a la versión {args[2]}.");
            return 0;
        }

        private static string[] Separar(string lista)
        {
            return lista.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
