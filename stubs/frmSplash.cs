// Stand-in for the MicroIO framework: the splash, a plain window with the application's name.
using System.Windows.Forms;
using MicroIO.Applications.Types;

namespace MicroIO.Forms.Sistema
{
    public partial class frmSplash : Form
    {
        public frmSplash(AplicacaoTipos aplicacao, bool mostrarVersao)
        {
            InitializeComponent();
            lblAplicacao.Text = aplicacao.ToString();
        }
    }
}
