/*
 * Entry point and application host for this program: Main builds a Program, sets its
 * DatabaseStarted callback (an empty handler here) and hands it to Run. The Sige3App base then
 * calls back into the overrides and interface members, which supply the splash, login and main
 * forms and the application identity. A single main form is cached in f; GetFormMain and
 * StartAfter create it only when it is still null, so both work with the same instance.
 * AfterEntidadeAlterada and AfterUpdate rebuild TableCache, but AfterEntidadeAlterada does so only
 * once that form exists and AfterUpdate only while the app is not closing.
 */
using System;
using System.Windows.Forms;
using MicroIO.Data;
using MicroIO.Strings;
using MicroIO.Forms;
using MicroIO.Forms.Common;
using MicroIO.Business.Enums;
using MicroIO.Business;
using MicroIO.Business.Extensions;
using MicroIO.Extensions;
using MicroIO.Data.Extensions;
using MicroIO.Forms.SIGE3;
using MicroIO.Business.Institutions.Schools;
using MicroIO;
using MicroIO.Forms.Common.Data;
using MicroIO.Business.Schools;
using MicroIO.Data.Sige3;
using MicroIO.Types.Enums2;
using MicroIO.Forms.NavigatorDialog;
using MicroIO.Business.Utilizadores;
using MicroIO.Business.Institutions;
using System.Speech.Synthesis;
using Sige3.Properties;
using MicroIO.Business.Sige3;
using MicroIO.Sige3.Business;
using MicroIO.Sige3.Business.Applications;
using MicroIO.Forms.Sistema;
using MicroIO.Applications.Types;
using MicroIO.Forms.SIGE3.Code;
using MicroIO.Data.Security;
using MicroIO.Forms.Common.Data.DynamicDataGridView;
using MicroIO.Forms.Common.Data.BasicDataGrid;
using Data.Sige3;
using MicroIO.Data.Mongo;
using MicroIO.Business.Security;
using MicroIO.Applications;
using MicroIO.Applications.Exceptions;


namespace ChamadaAcompanhantes
{
    class Program : Sige3App, IMioAppForms, ISige3Hardware
    {
        /// <summary>
        /// Cached main form, null until GetFormMain or StartAfter first creates it;
        /// AfterEntidadeAlterada also uses it as a sign that start-up has finished.
        /// </summary>
        frmMain f = null;

        [STAThread]
        static void Main(string[] Args)
        {
            Program p = new Program();

            // Assigned before Run so the handler is already in place when the database starts.
            p.DatabaseStarted = OnDatabaseStarted;
            Run(p);
        }

        private static void OnDatabaseStarted()
        {
                      
        }



        protected override void AfterEntidadeAlterada()
        {
            if (f != null)
            {
                TableCache.Init();
            }
        }


        public override void AfterUpdate(string nome)
        {
            // Translations are reloaded from the database first, so the language chosen next from
            // Params.IdiomaSistema uses fresh texts.
            MicroIO.Multilanguage.Translator.FillFromDB();
            MicroIO.Regional.RegionalSettings.SelectedLanguage = MicroIO.Regional.RegionalSettings.FindBySigla(MioApplication.Params.IdiomaSistema);
            base.AfterUpdate(AplicacaoTipos.GestaoAcessos.ToString());

            // Skips rebuilding the cache while the application is shutting down.
            if (!Closing)
                TableCache.Init();
        }



        public Form GetFormSplash()
        {
            return new frmSplash(AplicacaoTipos.ChamadaAcompanhates, true);

        }

        /// <summary>
        /// Creates the form on first call and returns the same instance on every later call.
        /// </summary>
        public Form GetFormMain()
        {
            if (f == null)
            {
                f = new frmMain();
            }
            return f;
        }

        public void DuringSplash()
        {
            
        }
        
        public Form GetFormLogin()
        {

            // The login form is bound to this application's type, as the splash screen is.
            frmLogin l = new frmLogin(AplicacaoTipos.ChamadaAcompanhates);
            l.EntidadeVisible = true;

            return l;


        }

        #region IMioAppForms Members

        public override int Aplicacao
        {
            get {
                return (int)AplicacaoTipos.ChamadaAcompanhates;
            }
        }

        #endregion


        #region ISige3Hardware Members

        /// <summary>
        /// Returns whatever MsgBox.ShowErrorTemporizado returns for the message and the Continue
        /// flag.
        /// </summary>
        public bool ShowError(string Message, bool Continue)
        {
            return MsgBox.ShowErrorTemporizado(Message, Continue);
        }
        

        #endregion

        /// <summary>
        /// Runs the base start-up first, then makes sure the main form exists.
        /// </summary>
        protected override void StartAfter()
        {
            base.StartAfter();
            if (f == null)
            {
                f = new frmMain();
            }
        }


        #region IMioAppSige3 Members


        public override string Name
        {
            get { return "Chamada_Acompanhates"; }
        }

        public string SecurityName
        {
            get { return "AppChamada_Acompanhates"; }
        }

        #endregion
    }
}
