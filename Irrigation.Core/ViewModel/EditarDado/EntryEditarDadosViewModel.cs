using System;
using System.Windows.Input;
using Solribex.Presentation.View;
using Xamarin.Forms;

namespace Irrigation.Core.ViewModel.EditarDado
{
    /// <summary>
    /// How the value is edited: number or text.
    /// </summary>
    public enum EnumNumOuTexto
    {
        Numero,
        Texto
    }

    /// <summary>
    /// Editing a value: input (current value, the entry's max length); output the confirmed value,
    /// or nothing (default) when the edit is cancelled.
    /// </summary>
    public class EntryEditarDadosViewModel<T1, T2> : ModeloDeTelaBase<Tuple<T1, int>, T2>
    {
        private T1 valorBindado;
        private int tamanhoDaEntry;

        public EntryEditarDadosViewModel(NavigationController navigationController) : base(navigationController)
        {
            BtnConfirmar = new Command(() => Concluir((T2)(object)ValorBindado));
            BtnVoltar = new Command(() => Concluir(default));
        }

        public T1 ValorBindado { get => valorBindado; set => Definir(ref valorBindado, value); }

        public int TamanhoDaEntry { get => tamanhoDaEntry; private set => Definir(ref tamanhoDaEntry, value); }

        public ICommand BtnConfirmar { get; }
        public ICommand BtnVoltar { get; }

        protected override void AoIniciar(Tuple<T1, int> input)
        {
            ValorBindado = input.Item1;
            TamanhoDaEntry = input.Item2;
        }
    }

    /// <summary>
    /// Editing a text: input the current text; output the confirmed text, or nothing (default) when
    /// the edit is cancelled.
    /// </summary>
    public class EntryEditarTextoViewModel<T1, T2> : ModeloDeTelaBase<T1, T2>
    {
        private T1 valorBindado;

        public EntryEditarTextoViewModel(NavigationController navigationController) : base(navigationController)
        {
            BtnConfirmar = new Command(() => Concluir((T2)(object)ValorBindado));
            BtnCancelar = new Command(() => Concluir(default));
        }

        public T1 ValorBindado { get => valorBindado; set => Definir(ref valorBindado, value); }

        public ICommand BtnConfirmar { get; }
        public ICommand BtnCancelar { get; }

        protected override void AoIniciar(T1 input)
        {
            ValorBindado = input;
        }
    }
}
