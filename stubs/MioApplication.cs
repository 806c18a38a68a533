// Stand-in for the MicroIO framework: the application's parameters, this PC's posto and time formats.
using System;
using System.Configuration;
using MicroIO.Business.Config.RedeSIGE.Postos;
using MicroIO.Data;

namespace MicroIO
{
    public delegate void Sub();

    public static class MioConv
    {
        public static string TimeToStr(DateTime hora, string formato = "hm")
        {
            return hora.ToString(formato == "hms" ? "HH:mm:ss" : "HH:mm");
        }
    }

    public class Parametros
    {
        public string IdiomaSistema { get; set; }
    }

    public class MioApplication
    {
        public static Parametros Params { get; set; }

        public static Posto PostoPC
        {
            get { return TableCache.Postos.Find(p => p.Nome == ConfigurationManager.AppSettings["PostoPC"]); }
        }
    }
}

namespace MicroIO.Business.Config.RedeSIGE.Postos
{
    public class Posto
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string SaidasNome { get; set; }

        public string GetSaidasNome()
        {
            return SaidasNome;
        }
    }
}
