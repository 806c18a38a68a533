/*
 * One tile that shows a child and the companion calling for them: the child's photo, name and
 * class at the top, and the companion's photo, name and relationship at the bottom. Init takes an
 * AcessoAcompanhado record, loads both Utilizador rows and fills the tile. A positive Contagem
 * starts a one-second timer that flashes the tile. Clicking the tile or either photo toggles
 * Seleccionado, which paints the tile red. Contagem and Seleccionado are written back onto the
 * record the control was given, and Init and ClearUser run their work through Invoke.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using MicroIO;
using MicroIO.Business.Institutions.Schools;
using MicroIO.Business.Utilizadores;
using MicroIO.Data;
using MicroIO.Data.Sige3;
using MicroIO.Extensions;
using MicroIO.Forms;
using MicroIO.Forms.Common;
using MicroIO.Forms.Common.Data.TreeGridHierarchical;
using MicroIO.Forms.SIGE3;
using MicroIO.Sige3.Business;
using System.Data;
using MicroIO.Data.Mongo;
using System.Xml.Schema;
using Timer = System.Windows.Forms.Timer;

namespace ChamadaAcompanhantes
{
    public partial class ucAcompanhado : UserControl
    {
        /// <summary>
        /// Flash timer. Each tick turns it off first, and it is turned back on only while Contagem
        /// is still counting down.
        /// </summary>
        Timer _tmr;
        /// <summary>
        /// The record being shown. Null means the tile is empty, and every handler returns early in
        /// that case.
        /// </summary>
        private frmMain.AcessoAcompanhado _AcessoAcompanhado;

        public ucAcompanhado()
        {
            InitializeComponent();
            
            // AutoSize is turned off so the widths set in Resize stay fixed and ResizeFont can
            // measure text against them.
            lblAcompanhanteNome.AutoSize = false;
            lblAcompanhadoNome.AutoSize = false;

            _tmr = new Timer();
            _tmr.Interval = 1000;
            _tmr.Tick += new EventHandler(_tmr_Tick);

            this.Resize += new EventHandler(ucAcompanhado_Resize);
            
        }

        /// <summary>
        /// Keeps both photos square and places the labels around them with 20-pixel gaps: the
        /// child's name below the top photo and the class below that, then the relationship above
        /// the bottom photo and the companion's name above that. At a width of 217, for example,
        /// each photo becomes 217 tall.
        /// </summary>
        void ucAcompanhado_Resize(object sender, EventArgs e)
        {
            fotografiaAcompanhante.Height = fotografiaAcompanhante.Width;
            fotografiaAcompanhado.Height = fotografiaAcompanhado.Width;

            lblAcompanhadoNome.Top = fotografiaAcompanhado.Top + fotografiaAcompanhado.Height + 20;
            lblAcompanhadoTurma.Top = lblAcompanhadoNome.Top + lblAcompanhadoNome.Height + 20;


            lblAcompanhanteParentesco.Top = fotografiaAcompanhante.Top - lblAcompanhanteParentesco.Height - 20;
            lblAcompanhanteNome.Top = lblAcompanhanteParentesco.Top - lblAcompanhanteNome.Height -20;

            lblAcompanhanteNome.Width = this.Width - 5;
            lblAcompanhadoNome.Width = this.Width - 5;

        }

        /// <summary>
        /// Temporizador para a sinalização da lista de utilizadores
        /// </summary>
        void _tmr_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first means the only way it restarts is through the counting
            // branch below.
            _tmr.Enabled = false;

            if (_AcessoAcompanhado == null)
                return;
            //Se naõ estiver sinalizado preencher preencher
            if (_AcessoAcompanhado.Seleccionado ||  _AcessoAcompanhado.Contagem <= 0)
            {
                // Setting the count to zero ends flashing for this record; a selected tile keeps
                // its red colour.
                _AcessoAcompanhado.Contagem = 0;
                if (!_AcessoAcompanhado.Seleccionado)
                    BackColor = System.Drawing.SystemColors.Control;
                Invalidate();
            }
            else
            {
                // Even counts show yellow and odd counts show the default colour. Contagem 4 goes
                // yellow, plain, yellow, plain, and then stops at 0 in the branch above.
                if (_AcessoAcompanhado.Contagem % 2 == 0)
                    BackColor = System.Drawing.Color.Yellow;
                else
                    BackColor = System.Drawing.SystemColors.Control;

                _AcessoAcompanhado.Contagem -= 1;
                Invalidate();
                _tmr.Enabled = true;
            }
        }

        
        /// <summary>
        /// Work runs through Invoke so it can be called from other threads; Invoke needs the
        /// control's handle to exist.
        /// </summary>
        public void Init(frmMain.AcessoAcompanhado AcessoAcompanhado)
        {
            //Verificar contagem para que esteja sinalizada 
            
            this.Invoke(new Sub(() => {
            this._AcessoAcompanhado = AcessoAcompanhado;
            if (_AcessoAcompanhado.Contagem > 0)
            {
                _tmr.Enabled = true;
            }

            // Two database lookups: one for the companion's id and one for the child's id.
            Utilizador ut = new Utilizador(Sige3AppBase.Database);
            ut.Select(_AcessoAcompanhado.Acompanhante);

            Utilizador filho = new Utilizador(Sige3AppBase.Database);
            filho.Select(_AcessoAcompanhado.Acompanhado);

            
            // The companion is loaded together with the child so Parentesco can give their
            // relationship.
            CarregarAcompanhante(ut,filho);
            CarregarAcompanhado(filho);
            // Runs last, so a record that is already selected appears red at once.
            RefreshColor();
            }));
        }


        private void CarregarAcompanhado(Utilizador ut)
        {
            lblAcompanhadoNome.Text = ut.Nome;
            lblAcompanhadoTurma.Text = ut.TurmaNome;

            // A missing image clears the photo, so no picture from the previous record is left
            // showing.
            if (ut.Imagem != null)
                fotografiaAcompanhado.imagem = ut.Imagem.Foto.Image;
            else
                fotografiaAcompanhado.imagem = null;

            ResizeFont(this.lblAcompanhadoNome);
        }

        private void CarregarAcompanhante(Utilizador ut, Utilizador filho)
        {
            lblAcompanhanteNome.Text = ut.Nome;
            lblAcompanhanteParentesco.Text = ut.Parentesco(filho);

            if (ut.Imagem != null)
                fotografiaAcompanhante.imagem = ut.Imagem.Foto.Image;
            else
                fotografiaAcompanhante.imagem = null;

            ResizeFont(this.lblAcompanhanteNome);
        }

        /// <summary>
        /// Shrinks the font 0.5 points at a time until the measured text width fits within the
        /// label's width.
        /// </summary>
        public void ResizeFont(MioLabel label)
        {
            while (label.Width < TextRenderer.MeasureText(label.Text, label.Font).Width)
            {
                label.Font = new Font(label.Font.FontFamily, label.Font.Size - 0.5F, label.Font.Style);
                
                
            }
        }

        /// <summary>
        /// Toggles selection; both photo click handlers do the same, so clicking anywhere on the
        /// tile has one effect.
        /// </summary>
        void ucAcompanhado_Click(object sender, EventArgs e)
        {
            if (_AcessoAcompanhado == null)
                return;
            if (_AcessoAcompanhado.Seleccionado )
                _AcessoAcompanhado.Seleccionado = false;
            else
                _AcessoAcompanhado.Seleccionado = true;
            RefreshColor();
        }

        private void fotografiaAcompanhado_Click(object sender, EventArgs e)
        {
            if (_AcessoAcompanhado == null)
                return;
            if (_AcessoAcompanhado.Seleccionado)
                _AcessoAcompanhado.Seleccionado = false;
            else
                _AcessoAcompanhado.Seleccionado = true;
            RefreshColor();
        
        }

        private void fotografiaAcompanhante_Click(object sender, EventArgs e)
        {

            if (_AcessoAcompanhado == null)
                return;
            if (_AcessoAcompanhado.Seleccionado)
                _AcessoAcompanhado.Seleccionado = false;
            else
                _AcessoAcompanhado.Seleccionado = true;
            RefreshColor();
        
        }

        /// <summary>
        /// Red while selected, otherwise the default colour, which replaces any flash colour in
        /// between ticks.
        /// </summary>
        private void RefreshColor()
        {
            if ((_AcessoAcompanhado != null) && (_AcessoAcompanhado.Seleccionado))
                BackColor = System.Drawing.Color.Red;
            else
                BackColor = System.Drawing.SystemColors.Control;
            Invalidate();
        }

        /// <summary>
        /// Drops the record and stops the timer before clearing the labels and photos, so a pending
        /// tick finds null and does nothing.
        /// </summary>
        internal void ClearUser()
        {
            this.Invoke(new Sub(() =>
            {
                _AcessoAcompanhado = null;
                _tmr.Enabled = false;

                BackColor = System.Drawing.SystemColors.Control;

                lblAcompanhanteNome.Text = "";
                lblAcompanhanteParentesco.Text = "";
                fotografiaAcompanhante.imagem = null;

                lblAcompanhadoNome.Text = "";
                lblAcompanhadoTurma.Text = "";
                fotografiaAcompanhado.imagem = null;
            }));

        }
    }
}
