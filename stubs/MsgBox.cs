// Stand-in for the MicroIO framework: message boxes.
using System.Drawing;
using System.Windows.Forms;

namespace MicroIO.Forms
{
    public static class MsgBox
    {
        const int SegundosErro = 10;

        /// <summary>
        /// Mostra um erro que se fecha ao fim de alguns segundos. Com continuar, pergunta se continua
        /// (e continua quando o tempo acaba); sem ele, so tem OK e devolve false
        /// </summary>
        public static bool ShowErrorTemporizado(string mensagem, bool continuar)
        {
            using (Form f = new Form())
            using (Timer tmr = new Timer())
            {
                f.Text = "Erro";
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ClientSize = new Size(420, 150);
                f.Controls.Add(new Label { Text = mensagem, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };
                if (continuar)
                    botoes.Controls.Add(new Button { Text = "Terminar", DialogResult = DialogResult.Abort });
                botoes.Controls.Add(new Button { Text = continuar ? "Continuar" : "OK", DialogResult = DialogResult.OK });
                f.Controls.Add(botoes);

                tmr.Interval = SegundosErro * 1000;
                tmr.Tick += (s, e) => f.DialogResult = DialogResult.OK;
                tmr.Start();
                return f.ShowDialog() == DialogResult.OK && continuar;
            }
        }
    }
}
