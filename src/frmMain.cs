using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MicroIO;
using MicroIO.Sige3.Business;

namespace ChamadaAcompanhantes
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Chamada de um acompanhado pela passagem do seu acompanhante numa saida do posto
        /// </summary>
        public class AcessoAcompanhado
        {
            public int Acompanhante { get; set; }
            public int Acompanhado { get; set; }
            public DateTime DataChamada { get; set; }
            /// <summary>
            /// Seconds left to blink. The cards share this object, so a call that moves to another
            /// card keeps its count and its selection.
            /// </summary>
            public int Contagem { get; set; }
            public bool Seleccionado { get; set; }
        }

        const int NumeroCartoes = 4;
        //Segundos que pisca o cartao de uma chamada nova
        const int ContagemChamada = 20;

        List<AcessoAcompanhado> chamadas = new List<AcessoAcompanhado>();
        List<ucAcompanhado> cartoes = new List<ucAcompanhado>();
        horas relogio;
        int ultimoAcesso = 0;
        bool primeira = true;

        public frmMain()
        {
            InitializeComponent();
            for (int i = 0; i < NumeroCartoes; i++)
            {
                ucAcompanhado cartao = new ucAcompanhado();
                pnlCartoes.Controls.Add(cartao);
                cartoes.Add(cartao);
            }
            DimensionarCartoes();
        }

        void frmMain_Load(object sender, EventArgs e)
        {
            relogio = new horas(ref lblHora);
        }

        void frmMain_Shown(object sender, EventArgs e)
        {
            // The timer starts only after this first read, so every later read has primeira false.
            LerChamadas();
            primeira = false;
            tmrChamadas.Enabled = true;
        }

        void tmrChamadas_Tick(object sender, EventArgs e)
        {
            LerChamadas();
        }

        void pnlCartoes_Resize(object sender, EventArgs e)
        {
            DimensionarCartoes();
        }

        private void DimensionarCartoes()
        {
            // The cards split the width into NumeroCartoes parts, less 6 pixels each for margin. A
            // panel 820 wide gives cards 199 wide.
            foreach (ucAcompanhado cartao in cartoes)
                cartao.Size = new Size(pnlCartoes.ClientSize.Width / NumeroCartoes - 6, pnlCartoes.ClientSize.Height - 6);
        }

        /// <summary>
        /// Le os acessos de hoje as saidas deste posto que ainda nao foram lidos: uma chamada por cada acompanhado de quem passou
        /// </summary>
        private void LerChamadas()
        {
            //A lista e a do dia: as chamadas de dias anteriores saem, e as suas linhas tambem
            int antes = chamadas.Count;
            DateTime hoje = Sige3AppBase.Now.Date;
            // Calls are kept newest first, and row i of pnlLista shows chamadas[i]. Calls from
            // earlier days are therefore at the end of both lists and are removed in pairs.
            while (chamadas.Count > 0 && chamadas[chamadas.Count - 1].DataChamada < hoje)
            {
                chamadas.RemoveAt(chamadas.Count - 1);
                pnlLista.Controls[pnlLista.Controls.Count - 1].Dispose();
            }

            // Only accesses after ultimoAcesso are read, and ORDER BY a.id leaves the highest id
            // in the last row. An access with several acompanhados gives several rows with one id,
            // and they are all read together.
            DataTable dt = Sige3AppBase.Database.Consulta("SELECT a.id, a.utilizador, ac.acompanhado, a.data FROM acessos a " +
                "JOIN saidas s ON s.id = a.saida JOIN acompanhantes ac ON ac.acompanhante = a.utilizador " +
                "WHERE s.posto = @p0 AND a.id > @p1 AND a.data >= current_date ORDER BY a.id, ac.acompanhado",
                MioApplication.PostoPC.Id, ultimoAcesso);
            // Nothing new and nothing dropped, so the cards stay as they are.
            if (dt.Rows.Count == 0 && chamadas.Count == antes)
                return;

            foreach (DataRow r in dt.Rows)
            {
                AcessoAcompanhado aa = new AcessoAcompanhado();
                aa.Acompanhante = (int)r["utilizador"];
                aa.Acompanhado = (int)r["acompanhado"];
                aa.DataChamada = (DateTime)r["data"];
                // On the first read, the day's earlier calls do not blink.
                aa.Contagem = primeira ? 0 : ContagemChamada;
                chamadas.Insert(0, aa);
                ultimoAcesso = (int)r["id"];

                ucVisualizacao linha = new ucVisualizacao(aa, pnlLista.ClientSize.Width - 30, primeira);
                pnlLista.Controls.Add(linha);
                // Index 0 keeps pnlLista in the same newest-first order as chamadas.
                pnlLista.Controls.SetChildIndex(linha, 0);
            }

            // Each card shows one of the newest calls, and the cards left over are emptied.
            for (int i = 0; i < cartoes.Count; i++)
            {
                if (i < chamadas.Count)
                    cartoes[i].Init(chamadas[i]);
                else
                    cartoes[i].ClearUser();
            }
        }
    }
}
