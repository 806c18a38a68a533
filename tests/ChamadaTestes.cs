/*
 * Runs the program's UI against a real database and drives it from inside each test. Each test
 * starts from rows the constructor writes: two posts, one exit each, five users and three guardian
 * links. The helpers share one pattern: change the database, then pump the WinForms message loop
 * with Esperar until the screen shows the result. frmMain's controls are found by name through
 * Controls.Find, and protected or private members are reached through reflection. The assembly
 * attribute turns off parallel runs, because all tests share the same tables and open forms.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MicroIO;
using MicroIO.Forms.Common;
using MicroIO.Forms.SIGE3;
using MicroIO.Forms.Sistema;
using MicroIO.Regional;
using MicroIO.Sige3.Business;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChamadaAcompanhantes.Tests
{
    /// <summary>
    /// Os trabalhos do programa, sobre a base de dados de stubs/sige3-db (os acessos e utilizadores sao apagados)
    /// </summary>
    public class ChamadaTestes
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one.
        /// </summary>
        public ChamadaTestes()
        {
            Sige3AppBase.LigarBaseDados();
            // Exits and posts with id 1 are kept, and exit 1 is the Portaria that later asserts
            // expect.
            Sql("DELETE FROM acessos; DELETE FROM acompanhantes; DELETE FROM utilizadores; DELETE FROM saidas WHERE id > 1; DELETE FROM postos WHERE id > 1");
            Sql("INSERT INTO postos VALUES (2, 'Outro posto'); INSERT INTO saidas VALUES (2, 'Garagem', 2)");
            // Users 1 and 10 get the generated photo through @p0, and the others get NULL, so the
            // photo asserts can tell the two cases apart. Users 10 and 11 have no class value.
            Sql("INSERT INTO utilizadores VALUES (1, 'Ana Silva', '5A', @p0), (2, 'Rui Silva', '3B', NULL), (3, 'Marta Costa', '7C', NULL), " +
                "(10, 'Paulo Silva', NULL, @p0), (11, 'Joana Costa', NULL, NULL)", Foto());
            // Paulo (10) is the father of both Ana (1) and Rui (2), so one access by him calls two
            // people. Joana (11) is linked only to Marta (3).
            Sql("INSERT INTO acompanhantes VALUES (10, 1, 'Pai'), (10, 2, 'Pai'), (11, 3, 'Mae')");
            // AfterUpdate runs on the freshly reset data before any form is shown.
            new Program().AfterUpdate("");
        }

        static DataTable Sql(string sql, params object[] parametros)
        {
            // Parameters are sent positionally and are named @p0, @p1 and so on in the SQL text.
            return Sige3AppBase.Database.Consulta(sql, parametros);
        }

        static byte[] Foto()
        {
            // A blank 30 by 40 PNG is enough to give a non-null photo column.
            using (Bitmap b = new Bitmap(30, 40))
            using (MemoryStream m = new MemoryStream())
            {
                b.Save(m, ImageFormat.Png);
                return m.ToArray();
            }
        }

        static bool Esperar(Func<bool> condicao, int segundos = 15)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Application.DoEvents lets timers and UI updates run on this thread while the loop
            // waits.
            while (!condicao() && sw.Elapsed.TotalSeconds < segundos)
                Application.DoEvents();
            // The condition is checked once more, so a condition that becomes true exactly at the
            // timeout still passes.
            return condicao();
        }

        static frmMain Mostrar()
        {
            frmMain f = new frmMain();
            f.Show();
            FieldInfo primeira = typeof(frmMain).GetField("primeira", BindingFlags.NonPublic | BindingFlags.Instance);
            // The form counts as ready once its private field primeira has turned false.
            Assert.True(Esperar(() => !(bool)primeira.GetValue(f)));
            return f;
        }

        static string Texto(Control c, string nome)
        {
            // The search covers nested controls and uses the first match. If no control has that
            // name, indexing throws.
            return c.Controls.Find(nome, true)[0].Text;
        }

        static void Clicar(Control c)
        {
            // OnClick is protected, so reflection is used to raise Click without mouse input.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        static Control.ControlCollection Cartoes(frmMain f)
        {
            return f.Controls.Find("pnlCartoes", true)[0].Controls;
        }

        static Control.ControlCollection Lista(frmMain f)
        {
            return f.Controls.Find("pnlLista", true)[0].Controls;
        }

        [Theory]
        [InlineData(DialogResult.OK)]
        [InlineData(DialogResult.Cancel)]
        public void ArranqueMostraSplashLoginComEntidadeEJanelaPrincipal(DialogResult login)
        {
            bool viuLogin = false, viuJanela = false;
            // A WinForms timer ticks on the UI thread, so it also fires while Main runs its own
            // message loops and modal login.
            using (Timer t = new Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (f is frmLogin l && l.Visible)
                        {
                            viuLogin = l.EntidadeVisible;
                            // Setting DialogResult closes the modal login with the result for this
                            // case.
                            l.DialogResult = login;
                        }
                        else if (f is frmMain && f.Visible)
                        {
                            viuJanela = true;
                            // Closing the main window lets Main return.
                            f.Close();
                        }
                    }
                };
                t.Start();
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
            }
            Assert.True(viuLogin);
            // The main window must appear only when the login is accepted.
            Assert.Equal(login == DialogResult.OK, viuJanela);
        }

        [Fact]
        public void AcessoNaSaidaChamaOsAcompanhados()
        {
            using (frmMain f = Mostrar())
            {
                // Joana's access is at exit 2, which belongs to the other post. This is why card 2
                // stays empty and the list holds only Paulo's two children.
                Sql("INSERT INTO acessos (utilizador, saida) VALUES (10, 1), (11, 2)");
                Assert.True(Esperar(() => Texto(Cartoes(f)[1], "lblAcompanhadoNome") != ""));

                Control rui = Cartoes(f)[0], ana = Cartoes(f)[1];
                Assert.Equal(new[] { "Rui Silva", "3B", "Paulo Silva", "Pai" }, new[] { Texto(rui, "lblAcompanhadoNome"),
                    Texto(rui, "lblAcompanhadoTurma"), Texto(rui, "lblAcompanhanteNome"), Texto(rui, "lblAcompanhanteParentesco") });
                // Rui was inserted without a photo, while Ana and Paulo both have one.
                Assert.Null(((fotografia)rui.Controls["fotografiaAcompanhado"]).imagem);
                Assert.NotNull(((fotografia)ana.Controls["fotografiaAcompanhado"]).imagem);
                Assert.NotNull(((fotografia)ana.Controls["fotografiaAcompanhante"]).imagem);
                Assert.Equal("", Texto(Cartoes(f)[2], "lblAcompanhadoNome"));

                Assert.Equal(2, Lista(f).Count);
                Assert.Equal(new[] { "Rui Silva", "3B", "Portaria" }, new[] { Texto(Lista(f)[0], "lNome"), Texto(Lista(f)[0], "lTurma"), Texto(Lista(f)[0], "lPonto") });
                // The second line must show the stored access time, read back from the database.
                Assert.Equal(MioConv.TimeToStr((DateTime)Sql("SELECT max(data) FROM acessos").Rows[0][0]), Texto(Lista(f)[1], "lHora"));
                Assert.True(Esperar(() => rui.BackColor == Color.Yellow && Lista(f)[0].BackColor == Color.Yellow));

                foreach (ucVisualizacao linha in Lista(f))
                    linha.AcessoAcompanhado.DataChamada = linha.AcessoAcompanhado.DataChamada.AddDays(-1);
                Assert.True(Esperar(() => Lista(f).Count == 0), "um novo dia comeca com a lista vazia");
                Assert.Equal("", Texto(rui, "lblAcompanhadoNome"));
            }
        }

        [Fact]
        public void AoAbrirMostraAsChamadasDoDiaSemPiscarOsCartoes()
        {
            // Yesterday's access must not be listed. Today's two accesses give Rui, Ana and Marta,
            // which makes three lines.
            Sql("INSERT INTO acessos (utilizador, saida, data) VALUES (11, 1, localtimestamp - interval '2 minutes'), (10, 1, localtimestamp), " +
                "(10, 1, localtimestamp - interval '1 day')");
            using (frmMain f = Mostrar())
            {
                Assert.Equal("Marta Costa", Texto(Cartoes(f)[2], "lblAcompanhadoNome"));
                Assert.Equal(3, Lista(f).Count);
                Assert.True(Esperar(() => Lista(f)[0].BackColor == Color.Yellow));
                // For three seconds, neither the older line nor the cards may turn yellow on
                // opening. Esperar must therefore return false.
                Assert.False(Esperar(() => Lista(f)[2].BackColor == Color.Yellow || Cartoes(f)[0].BackColor == Color.Yellow, 3));
            }
        }

        [Fact]
        public void CliqueNoCartaoMarcaEDesmarca()
        {
            Sql("INSERT INTO acessos (utilizador, saida) VALUES (11, 1)");
            using (frmMain f = Mostrar())
            {
                Control marta = Cartoes(f)[0], vazio = Cartoes(f)[1];
                Assert.Equal("Marta Costa", Texto(marta, "lblAcompanhadoNome"));

                Clicar(marta);
                // A first click marks the card in red. A click on the photo inside the card then
                // clears the mark.
                Assert.Equal(Color.Red, marta.BackColor);
                Clicar(marta.Controls["fotografiaAcompanhante"]);
                Assert.Equal(SystemColors.Control, marta.BackColor);
                Clicar(vazio);
                // An empty card does not take the mark.
                Assert.Equal(SystemColors.Control, vazio.BackColor);
            }
        }

        [Fact]
        public void RelogioMostraAHoraDoServidor()
        {
            MioLabel hora = new MioLabel();
            new horas(ref hora);
            Assert.True(Esperar(() => hora.Text != ""));
            TimeSpan agora = Sige3AppBase.Now.TimeOfDay;
            // The shown time may lag the server clock by up to 3 seconds and lead it by up to 1
            // second.
            Assert.InRange(DateTime.Parse(hora.Text).TimeOfDay, agora.Add(TimeSpan.FromSeconds(-3)), agora.Add(TimeSpan.FromSeconds(1)));
        }

        [Fact]
        public void IdiomaDosParametrosTraduzOTitulo()
        {
            // ON CONFLICT DO NOTHING keeps reruns from failing on the translation row that is
            // already there.
            Sql("UPDATE parametros SET idioma_sistema = 'en-GB'; INSERT INTO traducoes VALUES ('en-GB', 'Chamada de Acompanhantes', 'Guardian calls') ON CONFLICT DO NOTHING");
            try
            {
                // The connection is opened again so the new language parameter is read before
                // AfterUpdate.
                Sige3AppBase.LigarBaseDados();
                Program p = new Program();
                p.AfterUpdate("");
                Assert.Equal("en-GB", RegionalSettings.SelectedLanguage.Name);
                using (frmMain f = (frmMain)p.GetFormMain())
                    Assert.Equal("Guardian calls", Texto(f, "lblTitulo"));
            }
            finally
            {
                // Only the language is restored. The translation row stays in the table.
                Sql("UPDATE parametros SET idioma_sistema = 'pt-PT'");
            }
        }

        [Fact]
        public void TabelasRecarregadasSoComJanelaPrincipal()
        {
            Program p = new Program();
            MethodInfo entidadeAlterada = typeof(Program).GetMethod("AfterEntidadeAlterada", BindingFlags.NonPublic | BindingFlags.Instance);
            Sql("UPDATE saidas SET nome = 'Portao' WHERE id = 1");
            try
            {
                entidadeAlterada.Invoke(p, null);
                // Before GetFormMain has been called, the entity-changed handler leaves the cached
                // exit name unchanged.
                Assert.Equal("Portaria", MioApplication.PostoPC.GetSaidasNome());
                p.GetFormMain().Dispose();
                entidadeAlterada.Invoke(p, null);
                // Once the main form has been created, the same handler reloads the tables and
                // picks up the new name.
                Assert.Equal("Portao", MioApplication.PostoPC.GetSaidasNome());
            }
            finally
            {
                Sql("UPDATE saidas SET nome = 'Portaria' WHERE id = 1");
            }
        }

        [Fact]
        public void ErroTemporizadoFechaSozinho()
        {
            Program p = new Program();
            Stopwatch sw = Stopwatch.StartNew();
            // With the timed flag, the error box closes by itself after roughly 9 to 15 seconds
            // and returns true.
            Assert.True(p.ShowError("Sem ligacao", true));
            Assert.InRange(sw.Elapsed.TotalSeconds, 9, 15);

            using (Timer t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.DialogResult = DialogResult.OK; };
                t.Start();
                // Without the flag, the box waits for the user. Here the timer answers OK and
                // ShowError returns false.
                Assert.False(p.ShowError("Sem ligacao", false));
            }
        }
    }
}
