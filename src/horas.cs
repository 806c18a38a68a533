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
using System.Threading;
using System.Speech.Synthesis;
using Sige3.Properties;
using MicroIO.Business.Sige3;
using MicroIO.Sige3.Business;
using MicroIO.Forms.Sistema;
using MicroIO.Applications.Types;
using Timer = System.Windows.Forms.Timer;

namespace ChamadaAcompanhantes
{
    /// <summary>
    /// Clock shown on a label. It keeps its own time and every few minutes checks it against
    /// Sige3AppBase.Now.
    /// </summary>
    public class horas
    {
        Timer timer_hora;  // Timer
        Timer timer_Compara;  // Timer   
        Label lbl_hora;
        Label lbl_dia;
        public DateTime hora_actual;
        int tempo = 5;

        public horas(ref MioLabel label_hora)
        {
            lbl_hora = label_hora;
            hora_actual = Sige3AppBase.Now;
           
            timer_hora = new Timer();  // creates a new timer
            timer_hora.Tick += timer_hora_Tick; // registers an event listener
            timer_hora.Interval = 1000; // makes the timer go off every second
            timer_hora.Enabled = true; // starts the timer

            timer_Compara = new Timer();  // creates a new timer
            timer_Compara.Tick += timer_Compara_Tick; // registers an event listener
            timer_Compara.Interval = 60000; // makes the timer go off every 60 segundos
            // Tag counts minute ticks and must hold an int, since the handler unboxes it as int.
            timer_Compara.Tag = 0;
            timer_Compara.Enabled = true; // starts the timer

        }

        /// <summary>
        /// The check runs on the tick that finds Tag equal to tempo, which is the sixth tick (about
        /// six minutes). Earlier ticks only increment Tag.
        /// </summary>
        void timer_Compara_Tick(object sender, EventArgs e)
        {
            //Conta 5 minutos antes de comparar as horas
            if ((int)timer_Compara.Tag == tempo)
            {
                timer_Compara.Enabled = false;
                DateTime horaAct = Sige3AppBase.Now; 

                // Example: held minute 10, current minute 12 gives 10 > 7 and 10 < 17, so the held
                // time stays.
                if ((hora_actual.Minute > horaAct.AddMinutes(-5).Minute) && (hora_actual.Minute < horaAct.AddMinutes(5).Minute))
                {
                    //Tudo bem
                }
                else
                {
                    //Tem que se verificar qual a hora correcta 
                    hora_actual = horaAct;
                }
                timer_Compara.Tag = 0;
                // Re-enabling the timer restarts its 60-second interval from now.
                timer_Compara.Enabled = true;
            }
            else
                timer_Compara.Tag = ((int)timer_Compara.Tag) + 1;
        }

        void timer_hora_Tick(object sender, EventArgs e)
        {
            // Time advances by one second per tick rather than being read again, so any drift
            // lasts until the next check.
            hora_actual = hora_actual.AddSeconds(1);
            lbl_hora.Text = MioConv.TimeToStr(hora_actual, "hms");
        }


    }

}
