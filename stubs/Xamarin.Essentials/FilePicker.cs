// Stand-in for Xamarin.Essentials' FilePicker and FileSystem (the served package only throws on
// this platform). A picker waits for the platform's answer (the host's `arquivo CAMINHO`; an empty
// answer cancels).
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class PickOptions
    {
        public string PickerTitle { get; set; }
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }

    public static class FilePicker
    {
        private static TaskCompletionSource<FileResult> pendente;

        /// <summary>The title of the picker that is open and waits for an answer; null when none is.</summary>
        public static string TituloPendente { get; private set; }

        public static Task<FileResult> PickAsync(PickOptions options = null)
        {
            pendente = new TaskCompletionSource<FileResult>();
            TituloPendente = options?.PickerTitle ?? "";
            return pendente.Task;
        }

        /// <summary>The platform's answer to the open picker: a file path, or empty to cancel; false when no picker is open.</summary>
        public static bool Responder(string caminho)
        {
            if (pendente == null)
                return false;
            var aberto = pendente;
            pendente = null;
            TituloPendente = null;
            aberto.SetResult(Resultado(caminho));
            return true;
        }

        /// <summary>Closes any open picker.</summary>
        public static void Reiniciar()
        {
            pendente = null;
            TituloPendente = null;
        }

        private static FileResult Resultado(string caminho) => string.IsNullOrWhiteSpace(caminho) ? null : new FileResult(caminho.Trim());
    }

    public static class FileSystem
    {
        /// <summary>The app's data folder: IRRIGATION_DADOS when set, else a folder under the temp folder.</summary>
        public static string AppDataDirectory
        {
            get
            {
                var pasta = Environment.GetEnvironmentVariable("IRRIGATION_DADOS") ?? Path.Combine(Path.GetTempPath(), "Irrigation");
                Directory.CreateDirectory(pasta);
                return pasta;
            }
        }
    }
}
