// Stand-in for Xamarin.Essentials' FilePicker and FileSystem (the served package only throws on
// this platform). A picker waits for the platform's answer (the host's `arquivo CAMINHO`; an empty
// answer cancels); an answer given before a picker opens is kept for the next one.
using System;
using System.Collections.Generic;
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
        private static readonly Queue<string> respostas = new Queue<string>();
        private static TaskCompletionSource<FileResult> pendente;

        /// <summary>The title of the picker that is open and waits for an answer; null when none is.</summary>
        public static string TituloPendente { get; private set; }

        public static Task<FileResult> PickAsync(PickOptions options = null)
        {
            if (respostas.Count > 0)
                return Task.FromResult(Resultado(respostas.Dequeue()));
            pendente = new TaskCompletionSource<FileResult>();
            TituloPendente = options?.PickerTitle ?? "";
            return pendente.Task;
        }

        /// <summary>The platform's answer: a file path, or empty to cancel.</summary>
        public static void Responder(string caminho)
        {
            if (pendente == null)
            {
                respostas.Enqueue(caminho);
                return;
            }
            var aberto = pendente;
            pendente = null;
            TituloPendente = null;
            aberto.SetResult(Resultado(caminho));
        }

        /// <summary>Closes any open picker and forgets kept answers.</summary>
        public static void Reiniciar()
        {
            respostas.Clear();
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
