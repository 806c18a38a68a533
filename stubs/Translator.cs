// Stand-in for the MicroIO framework: translations from the database and the selected language.
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MicroIO.Regional;
using MicroIO.Sige3.Business;

namespace MicroIO.Multilanguage
{
    public static class Translator
    {
        static Dictionary<string, string> _traducoes = new Dictionary<string, string>();

        public static void FillFromDB()
        {
            Dictionary<string, string> traducoes = new Dictionary<string, string>();
            foreach (DataRow r in Sige3AppBase.Database.Consulta("SELECT idioma, texto, traducao FROM traducoes").Rows)
                traducoes[r[0] + "|" + r[1]] = (string)r[2];
            _traducoes = traducoes;
        }

        /// <summary>
        /// O texto na lingua seleccionada, ou o proprio texto quando nao ha traducao
        /// </summary>
        public static string Translate(string texto)
        {
            string traducao;
            if (RegionalSettings.SelectedLanguage != null && _traducoes.TryGetValue(RegionalSettings.SelectedLanguage.Name + "|" + texto, out traducao))
                return traducao;
            return texto;
        }
    }
}

namespace MicroIO.Regional
{
    public static class RegionalSettings
    {
        public static CultureInfo SelectedLanguage { get; set; }

        public static CultureInfo FindBySigla(string sigla)
        {
            return CultureInfo.GetCultureInfo(sigla);
        }
    }
}
