/*
 * Keeps an editable list of AB lines. The manager screen adds names from a chosen text file,
 * renames and deletes lines, writes the names to RetasAB.txt in the lines folder, and opens the
 * configuring screen for the selected line. The configuring screen lists the .txt files of a
 * folder and writes the chosen file name into the same RetaAB instance, so the manager's list sees
 * it through that line's change notice. The selection drives the enabled state of the per-line
 * buttons, and the list's count drives export.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Irrigation.Core.Estados;
using Solribex.Presentation.View;
using Solribex.Presentation.View.UseCase;
using Xamarin.Forms;
using Void = Solribex.Void;

namespace Irrigation.Core.ViewModel.Gerenciar
{
    /// <summary>
    /// An AB line: its name and the line file chosen for it.
    /// </summary>
    public class RetaAB : INotifyPropertyChanged
    {
        private string nomeDaReta;
        private string nomeDaArquivoReta;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter raises its change on every assignment, even with an equal value, so bound
        /// views hear of every rename and configured file.
        /// </summary>
        public string NomeDaReta { get => nomeDaReta; set { nomeDaReta = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(NomeDaReta))); } }
        public string NomeDaArquivoReta { get => nomeDaArquivoReta; set { nomeDaArquivoReta = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(NomeDaArquivoReta))); } }
    }

    /// <summary>
    /// Managing the AB lines: the list; renaming, deleting and configuring the selected line;
    /// importing and exporting the list. The lines file is text, one name a line, so what is
    /// exported imports again as the same list.
    /// </summary>
    public class GerenciarRetaABViewModel : ModeloDeTelaBase<Void, Void>
    {
        private readonly string pastaDasRetas;
        private RetaAB retaSelecionada;

        public GerenciarRetaABViewModel(NavigationController navigationController,
                                        Func<Presenter<object, object>> editarTexto,
                                        Func<RetaAB, Presenter<Void, Void>> configurarReta,
                                        Func<Task<string>> escolherArquivo,
                                        string pastaDasRetas) : base(navigationController)
        {
            this.pastaDasRetas = pastaDasRetas;
            // Export's enabled state follows the count, so any add or remove re-evaluates it.
            ListaDeRetas.CollectionChanged += (s, e) => BtnExportarArquivo.AtualizarEstado();
            BtnVoltar = new Command(() => VoltarComBackButtonPressAsync());
            BtnConfirmar = new Command(() => Concluir(Void.Value));
            DataGridLinhaSelecionada = new Command<RetaAB>(reta => RetaSelecionada = reta);
            BtnRenomear = CriarComando(async _ =>
            {
                // The line is captured before awaiting the editor, so the new name goes to the
                // line selected when the rename began. A non-string result, such as null from a
                // cancelled edit, leaves the name unchanged.
                var reta = RetaSelecionada;
                if (await NavigationController.RunAsync(editarTexto(), reta.NomeDaReta) is string nome)
                    reta.NomeDaReta = nome;
            }, podeExecutar: _ => RetaSelecionada != null);
            BtnApagar = CriarComando(_ =>
            {
                // Clearing the selection disables rename, delete and configure until another row
                // is picked.
                ListaDeRetas.Remove(RetaSelecionada);
                RetaSelecionada = null;
            }, podeExecutar: _ => RetaSelecionada != null);
            BtnConfigurar = CriarComando(_ => NavigationController.RunAsync(configurarReta(RetaSelecionada), Void.Value), podeExecutar: _ => RetaSelecionada != null);
            BtnImportarArquivo = CriarComando(async _ =>
            {
                var caminho = await escolherArquivo();
                // A null path means no file was chosen, and the list is left alone.
                if (caminho == null)
                    return;
                // Each non-blank trimmed line is appended as a new RetaAB. The existing lines are
                // kept and duplicates are not merged, so importing the same file twice doubles the
                // list. File names chosen in configuration are not read back.
                foreach (var nome in File.ReadAllLines(caminho).Select(l => l.Trim()).Where(l => l.Length > 0))
                    ListaDeRetas.Add(new RetaAB { NomeDaReta = nome });
            }, nameof(EstadoBtnImportarArquivo));
            BtnExportarArquivo = CriarComando(_ =>
            {
                // Writes only the names, one per line, replacing any earlier RetasAB.txt. The
                // configured file names are not saved.
                File.WriteAllLines(Path.Combine(pastaDasRetas, "RetasAB.txt"), ListaDeRetas.Select(r => r.NomeDaReta));
            }, nameof(EstadoBtnExportarArquivo), _ => ListaDeRetas.Count > 0);
        }

        public ObservableCollection<RetaAB> ListaDeRetas { get; } = new ObservableCollection<RetaAB>();

        public RetaAB RetaSelecionada
        {
            get => retaSelecionada;
            private set
            {
                Definir(ref retaSelecionada, value);
                // Every selection change, including the reset to null after deleting, re-evaluates
                // the three per-line buttons, which need a selection to run.
                foreach (var comando in new[] { BtnRenomear, BtnApagar, BtnConfigurar })
                    comando.AtualizarEstado();
            }
        }

        /// <summary>
        /// No loading is shown: the actions are immediate.
        /// </summary>
        public bool ExibirCarregamento => false;

        public ICommand BtnVoltar { get; }
        public ICommand BtnConfirmar { get; }
        public ICommand DataGridLinhaSelecionada { get; }
        public ComandoDeTela BtnRenomear { get; }
        public ComandoDeTela BtnApagar { get; }
        public ComandoDeTela BtnConfigurar { get; }
        public ComandoDeTela BtnImportarArquivo { get; }
        public ComandoDeTela BtnExportarArquivo { get; }

        public EstadosDoBotao EstadoBtnImportarArquivo => BtnImportarArquivo.Estado;
        public EstadosDoBotao EstadoBtnExportarArquivo => BtnExportarArquivo.Estado;
    }

    /// <summary>
    /// An AB lines file in the lines folder.
    /// </summary>
    public class ArquivoDeReta
    {
        public string NomeDaArquivoReta { get; set; }
    }

    /// <summary>
    /// Configuring an AB line: lists the line files of the folder; confirming gives the line the
    /// chosen file, going back leaves it as it was.
    /// </summary>
    public class GerenciarConfigurarRetaViewModel : ModeloDeTelaBase<Void, Void>
    {
        private readonly RetaAB reta;
        private ArquivoDeReta arquivoSelecionado;

        public GerenciarConfigurarRetaViewModel(NavigationController navigationController, RetaAB reta, string pastaDasRetas) : base(navigationController)
        {
            this.reta = reta;
            // The folder is read once, when the screen is built. Paths are sorted and only the
            // file names kept, and a missing folder gives an empty list.
            ListaDeRetas = Directory.Exists(pastaDasRetas)
                ? Directory.GetFiles(pastaDasRetas, "*.txt").OrderBy(a => a).Select(a => new ArquivoDeReta { NomeDaArquivoReta = Path.GetFileName(a) }).ToList()
                : new List<ArquivoDeReta>();
            // Picking a row only records it; the line itself changes only on confirm.
            DataGridLinhaSelecionada = new Command<ArquivoDeReta>(arquivo => arquivoSelecionado = arquivo);
            BtnVoltar = new Command(() => VoltarComBackButtonPressAsync());
            BtnConfirmar = new Command(() =>
            {
                // Confirming with no row picked closes the screen with the line's file unchanged.
                if (arquivoSelecionado != null)
                    reta.NomeDaArquivoReta = arquivoSelecionado.NomeDaArquivoReta;
                Concluir(Void.Value);
            });
        }

        /// <summary>
        /// The name of the line being configured.
        /// </summary>
        public string Linha => reta.NomeDaReta;

        public IReadOnlyList<ArquivoDeReta> ListaDeRetas { get; }

        public bool ExibirCarregamento => false;

        public ICommand DataGridLinhaSelecionada { get; }
        public ICommand BtnVoltar { get; }
        public ICommand BtnConfirmar { get; }
    }
}
