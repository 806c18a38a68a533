/*
 * Holds a Posto together with a Mensagem string, with no behavior.
 */
using MicroIO.Business.Config.RedeSIGE.Postos;
namespace ChamadaAcompanhantes
{
    public class MensagemChamada
    {
        public Posto Posto { get; set; }
        public string Mensagem { get; set; }
    }
}
