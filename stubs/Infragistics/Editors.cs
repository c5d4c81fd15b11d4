// Sustituto de Infragistics.Win.UltraWinEditors: editor de texto con botones y casilla de verificación.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonEventArgs : EventArgs { }

    public class EditorButton
    {
        public Appearance Appearance { get; set; }
        /// <summary>
        /// ButtonStyle is stored but never read, so every button is drawn as the same flat button
        /// whatever style is set.
        /// </summary>
        public UIElementButtonStyle ButtonStyle { get; set; }
    }

    public class EditorButtonsCollection
    {
        private readonly UltraTextEditor _editor;
        internal EditorButtonsCollection(UltraTextEditor editor) { _editor = editor; }

        public void Add(EditorButton boton) => _editor.AgregarBoton(boton);
    }

    /// <summary>Caja de texto con botones a la derecha que disparan EditorButtonClick.</summary>
    public class UltraTextEditor : UserControl, ISupportInitialize
    {
        private readonly TextBox _caja = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
        private Appearance _appearance;

        public event EditorButtonEventHandler EditorButtonClick;

        public UltraTextEditor()
        {
            Controls.Add(_caja);
            ButtonsRight = new EditorButtonsCollection(this);
            Height = 21;
            _caja.TextChanged += (s, e) => OnTextChanged(e);
            _caja.KeyDown += (s, e) => OnKeyDown(e);
            _caja.KeyPress += (s, e) => OnKeyPress(e);
        }

        public EditorButtonsCollection ButtonsRight { get; }

        [Browsable(true)]
        public override string Text
        {
            get => _caja.Text;
            set => _caja.Text = value;
        }

        public char PasswordChar
        {
            get => _caja.PasswordChar;
            set => _caja.PasswordChar = value;
        }

        public bool ReadOnly
        {
            get => _caja.ReadOnly;
            set => _caja.ReadOnly = value;
        }

        public Appearance Appearance
        {
            get => _appearance;
            set { _appearance = value; value?.Aplicar(_caja); }
        }

        public void SelectAll() => _caja.SelectAll();

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _caja.Focus();
        }

        internal void AgregarBoton(EditorButton boton)
        {
            Button control = new Button { Dock = DockStyle.Right, Width = 24, Text = "...", FlatStyle = FlatStyle.Flat };
            boton.Appearance?.Aplicar(control);
            if (control.Image != null) control.Text = "";
            // The event args carry no button here, unlike Infragistics, whose
            // EditorButtonEventArgs has a Button property, so a handler here cannot tell which of
            // several buttons was clicked.
            control.Click += (s, e) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs());
            Controls.Add(control);
            _caja.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Casilla de verificación; CheckedChanged se dispara también cuando el código cambia Checked.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private Appearance _appearance;

        public Appearance Appearance
        {
            get => _appearance;
            set { _appearance = value; value?.Aplicar(this); }
        }

        public System.Drawing.Color BackColorInternal
        {
            get => BackColor;
            set => BackColor = value;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
