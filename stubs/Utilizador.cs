// Stand-in for the MicroIO framework: a SIGE3 user, its class, photo and kinship, read from the database.
using System.Data;
using System.Drawing;
using System.IO;
using MicroIO.Data;

namespace MicroIO.Business.Utilizadores
{
    public class Utilizador
    {
        Database _db;

        public Utilizador(Database db)
        {
            _db = db;
        }

        public int Id { get; private set; }
        public string Nome { get; private set; }
        public string TurmaNome { get; private set; }
        public ImagemUtilizador Imagem { get; private set; }

        public void Select(int id)
        {
            DataRow r = _db.Consulta("SELECT nome, turma, foto FROM utilizadores WHERE id = @p0", id).Rows[0];
            Id = id;
            Nome = (string)r["nome"];
            TurmaNome = r["turma"] as string;
            byte[] foto = r["foto"] as byte[];
            Imagem = foto == null ? null : new ImagemUtilizador { Foto = new Foto { Image = Image.FromStream(new MemoryStream(foto)) } };
        }

        /// <summary>
        /// O que este acompanhante e do acompanhado (pai, mae, avo...)
        /// </summary>
        public string Parentesco(Utilizador acompanhado)
        {
            DataTable dt = _db.Consulta("SELECT parentesco FROM acompanhantes WHERE acompanhante = @p0 AND acompanhado = @p1", Id, acompanhado.Id);
            return dt.Rows.Count > 0 ? (string)dt.Rows[0][0] : "";
        }
    }

    public class ImagemUtilizador
    {
        public Foto Foto { get; set; }
    }

    public class Foto
    {
        public Image Image { get; set; }
    }
}
