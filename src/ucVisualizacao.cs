/*
 * Shows one companion call: the person's name, group, photo, call time and exit point, and flashes
 * the background when the call is recent. The constructor wires the timer and the resize and load
 * handlers. On load, Init reads the user record and CarregarAcompanhado fills the labels and may
 * start the flash timer. ClearUser blanks the display and stops flashing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MicroIO;
using MicroIO.Business;
using MicroIO.Business.Utilizadores;
using MicroIO.Forms.SIGE3;
using MicroIO.Sige3.Business;

namespace ChamadaAcompanhantes
{
    public partial class ucVisualizacao : UserControl
    {

        private bool _primeira;
        private frmMain.AcessoAcompanhado _AcessoAcompanhado;
        private Timer _tmr = null;
        
        /// <summary>
        /// Flash ticks left: from 9, odd values show yellow and even values show the control
        /// colour, so ten ticks alternate and end on the normal colour.
        /// </summary>
        int contagem = 9;

        public ucVisualizacao(frmMain.AcessoAcompanhado aa, int largura, bool primeira)
        {
            InitializeComponent();
            _AcessoAcompanhado = aa;
            this._primeira = primeira;
            _tmr = new Timer();
            _tmr.Interval = 1000;
            _tmr.Tick += new EventHandler(_tmr_Tick);
            this.Resize += new EventHandler(ucVisualizacao_Resize);
            this.Load += new EventHandler(ucVisualizacao_Load);
            // This runs after Resize is hooked up, so a change in size here lays out the labels
            // for the new width.
            this.Width = largura+5;
        }

        void ucVisualizacao_Load(object sender, EventArgs e)
        {
            Init();
        }

        void _tmr_Tick(object sender, EventArgs e)
        {
            _tmr.Enabled = false;
            // When the count drops below zero, the timer is left disabled and flashing ends.
            if (contagem < 0) return;
            if (contagem % 2 == 0)
                BackColor = SystemColors.Control; 
            else
                BackColor = Color.Yellow;
            contagem--;
            Invalidate();
            _tmr.Enabled = true;
        }

        void ucVisualizacao_Resize(object sender, EventArgs e)
        {
            lNome.Left = 101;
            lNome.Top = 20;
            lTurma.Left = 101;
            lTurma.Top = 52;
            lHora.Top = 20;
            lPonto.Top = 52;
            ResizeWidth();
        }

        private void ResizeWidth()
        {
            // Keeps the time and exit labels 30 pixels from the right edge; for example, a width
            // of 430 and a label width of 34 give Left 366.
            lHora.Left = this.Width - lHora.Width - 30;
            lPonto.Left = this.Width - lPonto.Width - 30;
        }

        public frmMain.AcessoAcompanhado AcessoAcompanhado
        {
            get { return _AcessoAcompanhado; }
        }

        public void Init()
        {
            // Invoke runs the work on the control's UI thread.
            this.Invoke(new MicroIO.Sub(() =>
                {

                    Utilizador ut = new Utilizador(Sige3AppBase.Database);
                    ut.Select(_AcessoAcompanhado.Acompanhado);
                    CarregarAcompanhado(ut, _AcessoAcompanhado.DataChamada);
                }));

        }


        private void CarregarAcompanhado(Utilizador ut, DateTime dc)
        {
            // The first control flashes only if the call is under one minute old; the others flash
            // if it is under four minutes old.
            if ((dc.AddMinutes(1) > Sige3AppBase.Now) && _primeira || dc.AddMinutes(4) > Sige3AppBase.Now && !_primeira)
                _tmr.Enabled = true;
            lNome.Text = ut.Nome;
            lTurma.Text = ut.TurmaNome;
            if (ut.Imagem != null)
                fotografiaAcompanhado.imagem = ut.Imagem.Foto.Image;
            else
                fotografiaAcompanhado.imagem = null;
            lHora.Text = MioConv.TimeToStr(dc);
            lPonto.Text = MioApplication.PostoPC.GetSaidasNome();
            ResizeWidth();
        }

        internal void ClearUser()
        {
            // Also returns the background to the normal colour, in case a flash was stopped on
            // yellow.
            this.Invoke(new MicroIO.Sub(() =>
                {
                    _AcessoAcompanhado = null;
                    _tmr.Enabled = false;
                    this.BackColor = SystemColors.Control;
                    lNome.Text = "";
                    lTurma.Text = "";
                    lHora.Text = "";
                    fotografiaAcompanhado.imagem = null;
                    lPonto.Text = "";
                }));
        }
    }
}
