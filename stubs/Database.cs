// Stand-in for the MicroIO framework: the SIGE3 database, on PostgreSQL through Npgsql, and its table cache.
using System.Collections.Generic;
using System.Data;
using MicroIO.Business.Config.RedeSIGE.Postos;
using MicroIO.Sige3.Business;
using Npgsql;

namespace MicroIO.Data
{
    public class Database
    {
        NpgsqlConnection _ligacao;

        public Database(string ligacao)
        {
            _ligacao = new NpgsqlConnection(ligacao);
            _ligacao.Open();
        }

        /// <summary>
        /// Executa o sql com os parametros @p0, @p1, ... e devolve as linhas que ele der
        /// </summary>
        public DataTable Consulta(string sql, params object[] parametros)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, _ligacao))
            {
                for (int i = 0; i < parametros.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, parametros[i]);
                DataTable dt = new DataTable();
                using (NpgsqlDataReader r = cmd.ExecuteReader())
                    dt.Load(r);
                return dt;
            }
        }
    }

    public static class TableCache
    {
        public static List<Posto> Postos { get; private set; } = new List<Posto>();

        public static void Init()
        {
            List<Posto> postos = new List<Posto>();
            foreach (DataRow r in Sige3AppBase.Database.Consulta("SELECT p.id, p.nome, string_agg(s.nome, ', ' ORDER BY s.id) " +
                "FROM postos p LEFT JOIN saidas s ON s.posto = p.id GROUP BY p.id, p.nome").Rows)
                postos.Add(new Posto { Id = (int)r[0], Nome = (string)r[1], SaidasNome = r[2] as string });
            Postos = postos;
        }
    }
}
