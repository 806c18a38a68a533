// Stand-in for the MicroIO framework: the login. Signing in is not rebuilt: OK goes on whatever was typed, Cancel ends.
using System.Windows.Forms;
using MicroIO.Applications.Types;

namespace MicroIO.Forms.Sistema
{
    public partial class frmLogin : Form
    {
        public frmLogin(AplicacaoTipos aplicacao)
        {
            InitializeComponent();
            Text = aplicacao.ToString();
        }

        public bool EntidadeVisible
        {
            get { return txtEntidade.Visible; }
            set
            {
                lblEntidade.Visible = value;
                txtEntidade.Visible = value;
            }
        }
    }
}
