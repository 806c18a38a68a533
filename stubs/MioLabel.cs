// Stand-in for the MicroIO framework: its labels.
using System.ComponentModel;
using System.Windows.Forms;
using MicroIO.Multilanguage;

namespace MicroIO.Forms.Common
{
    /// <summary>
    /// Label cujo texto passa pelo Translator, a menos que DoNotTranslate
    /// </summary>
    public class MioLabel : Label
    {
        public bool DoNotTranslate { get; set; }
        public bool IsTranslated { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = DoNotTranslate ? value : Translator.Translate(value); }
        }
    }
}

namespace MicroIO.Forms.NewForms.CommonControls
{
    public class CLabel : Label
    {
        public CLabel(IContainer container)
        {
            container.Add(this);
        }
    }
}
