// Stand-in for the MicroIO framework: a user's photo. It paints imagem scaled into the control and texto under it;
// the other properties keep what they are set to.
using System;
using System.Drawing;
using System.Windows.Forms;
using MicroIO.Business.Utilizadores;

namespace MicroIO.Forms.SIGE3
{
    public partial class fotografia : UserControl
    {
        public enum posicao_detalhes
        {
            rodape
        }

        public enum posicoes_texto
        {
            baixo,
            figura_com_texto
        }

        private Image _imagem;
        private string _texto;

        public fotografia()
        {
            InitializeComponent();
        }

        public Color Cor_fundo_detalhe { get; set; }
        public Color cor_fundo_detalhe_1 { get; set; }
        public Color cor_fundo_detalhe_2 { get; set; }
        public Color cor_fundo_texto { get; set; }
        public Color cor_texto { get; set; }
        public Color cor_texto_detalhes { get; set; }
        public Image icone_imagem { get; set; }
        public bool mostra_detalhes { get; set; }
        public int opacidade { get; set; }
        public posicao_detalhes posicao_detalhe { get; set; }
        public posicoes_texto posicao_texto { get; set; }
        public SizeF tamanho_foto { get; set; }
        public string texto_detalhes { get; set; }
        public Utilizador utilizador { get; set; }

        public Image imagem
        {
            get { return _imagem; }
            set { _imagem = value; Invalidate(); }
        }

        public string texto
        {
            get { return _texto; }
            set { _texto = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_imagem != null)
            {
                float escala = Math.Min((float)Width / _imagem.Width, (float)Height / _imagem.Height);
                float largura = _imagem.Width * escala;
                float altura = _imagem.Height * escala;
                e.Graphics.DrawImage(_imagem, (Width - largura) / 2, (Height - altura) / 2, largura, altura);
            }
            if (!String.IsNullOrEmpty(_texto))
            {
                SizeF tamanho = e.Graphics.MeasureString(_texto, Font);
                RectangleF rodape = new RectangleF(0, Height - tamanho.Height, Width, tamanho.Height);
                using (SolidBrush fundo = new SolidBrush(cor_fundo_texto))
                using (SolidBrush letra = new SolidBrush(cor_texto.IsEmpty ? ForeColor : cor_texto))
                {
                    e.Graphics.FillRectangle(fundo, rodape);
                    e.Graphics.DrawString(_texto, Font, letra, rodape);
                }
            }
        }
    }
}
