// Stand-in for the MicroIO framework: a SIGE3 application and its start (database, splash, login, main window).
// The framework's updater and the check of the login are not rebuilt: their hooks do nothing here.
using System;
using System.Configuration;
using System.Windows.Forms;
using MicroIO.Applications;
using MicroIO.Applications.Types;
using MicroIO.Data;

namespace MicroIO.Applications
{
    public interface IMioAppForms
    {
        Form GetFormSplash();
        Form GetFormMain();
        void DuringSplash();
        Form GetFormLogin();
    }
}

namespace MicroIO.Applications.Types
{
    public enum AplicacaoTipos
    {
        GestaoAcessos,
        ChamadaAcompanhates
    }

    public interface ISige3Hardware
    {
        bool ShowError(string Message, bool Continue);
    }
}

namespace MicroIO.Sige3.Business
{
    public class Sige3AppBase
    {
        public static Database Database { get; set; }

        /// <summary>
        /// Hora do servidor da base de dados
        /// </summary>
        public static DateTime Now
        {
            get { return (DateTime)Database.Consulta("SELECT localtimestamp").Rows[0][0]; }
        }

        /// <summary>
        /// Liga a base de dados do App.config e le os parametros do sistema
        /// </summary>
        public static void LigarBaseDados()
        {
            Database = new Database(ConfigurationManager.ConnectionStrings["SIGE3"].ConnectionString);
            MioApplication.Params = new Parametros();
            MioApplication.Params.IdiomaSistema = (string)Database.Consulta("SELECT idioma_sistema FROM parametros").Rows[0][0];
        }
    }
}

namespace MicroIO.Sige3.Business.Applications
{
    public abstract class Sige3App : MicroIO.Sige3.Business.Sige3AppBase
    {
        public Sub DatabaseStarted { get; set; }
        public bool Closing { get; private set; }
        public abstract int Aplicacao { get; }
        public abstract string Name { get; }

        public virtual void AfterUpdate(string nome)
        {
        }

        protected virtual void StartAfter()
        {
        }

        protected virtual void AfterEntidadeAlterada()
        {
        }

        public static void Run(Sige3App app)
        {
            IMioAppForms formularios = (IMioAppForms)app;
            Application.EnableVisualStyles();
            try
            {
                LigarBaseDados();
            }
            catch (Exception ex)
            {
                ((ISige3Hardware)app).ShowError(ex.Message, false);
                return;
            }
            if (app.DatabaseStarted != null)
                app.DatabaseStarted();

            Form splash = formularios.GetFormSplash();
            splash.Show();
            Application.DoEvents();
            formularios.DuringSplash();
            app.AfterUpdate(app.Name);
            app.StartAfter();
            splash.Close();

            using (Form login = formularios.GetFormLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            app.AfterEntidadeAlterada();
            Application.Run(formularios.GetFormMain());
            app.Closing = true;
        }
    }
}
