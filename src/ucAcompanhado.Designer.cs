namespace ChamadaAcompanhantes
{
    partial class ucAcompanhado
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fotografiaAcompanhante = new MicroIO.Forms.SIGE3.fotografia();
            this.lblAcompanhanteNome = new MicroIO.Forms.Common.MioLabel();
            this.lblAcompanhanteParentesco = new MicroIO.Forms.Common.MioLabel();
            this.lblAcompanhadoTurma = new MicroIO.Forms.Common.MioLabel();
            this.lblAcompanhadoNome = new MicroIO.Forms.Common.MioLabel();
            this.fotografiaAcompanhado = new MicroIO.Forms.SIGE3.fotografia();
            this.SuspendLayout();
            // 
            // fotografiaAcompanhante
            // 
            this.fotografiaAcompanhante.Cor_fundo_detalhe = System.Drawing.Color.Empty;
            this.fotografiaAcompanhante.cor_fundo_detalhe_1 = System.Drawing.Color.AliceBlue;
            this.fotografiaAcompanhante.cor_fundo_detalhe_2 = System.Drawing.Color.Gray;
            this.fotografiaAcompanhante.cor_fundo_texto = System.Drawing.Color.White;
            this.fotografiaAcompanhante.cor_texto = System.Drawing.Color.Empty;
            this.fotografiaAcompanhante.cor_texto_detalhes = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.fotografiaAcompanhante.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fotografiaAcompanhante.icone_imagem = null;
            this.fotografiaAcompanhante.imagem = null;
            this.fotografiaAcompanhante.Location = new System.Drawing.Point(0, 341);
            this.fotografiaAcompanhante.mostra_detalhes = false;
            this.fotografiaAcompanhante.Name = "fotografiaAcompanhante";
            this.fotografiaAcompanhante.opacidade = 100;
            this.fotografiaAcompanhante.posicao_detalhe = default(MicroIO.Forms.SIGE3.fotografia.posicao_detalhes);
            this.fotografiaAcompanhante.posicao_texto = MicroIO.Forms.SIGE3.fotografia.posicoes_texto.baixo;
            this.fotografiaAcompanhante.Size = new System.Drawing.Size(217, 153);
            this.fotografiaAcompanhante.TabIndex = 5;
            this.fotografiaAcompanhante.tamanho_foto = new System.Drawing.SizeF(155F, 78F);
            this.fotografiaAcompanhante.texto = null;
            this.fotografiaAcompanhante.texto_detalhes = null;
            this.fotografiaAcompanhante.utilizador = null;
            this.fotografiaAcompanhante.Click += new System.EventHandler(this.fotografiaAcompanhante_Click);
            // 
            // lblAcompanhanteNome
            // 
            this.lblAcompanhanteNome.AutoEllipsis = true;
            this.lblAcompanhanteNome.AutoSize = true;
            this.lblAcompanhanteNome.DoNotTranslate = false;
            this.lblAcompanhanteNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcompanhanteNome.IsTranslated = false;
            this.lblAcompanhanteNome.Location = new System.Drawing.Point(3, 286);
            this.lblAcompanhanteNome.Name = "lblAcompanhanteNome";
            this.lblAcompanhanteNome.Size = new System.Drawing.Size(0, 25);
            this.lblAcompanhanteNome.TabIndex = 4;
            // 
            // lblAcompanhanteParentesco
            // 
            this.lblAcompanhanteParentesco.AutoEllipsis = true;
            this.lblAcompanhanteParentesco.AutoSize = true;
            this.lblAcompanhanteParentesco.DoNotTranslate = false;
            this.lblAcompanhanteParentesco.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcompanhanteParentesco.IsTranslated = false;
            this.lblAcompanhanteParentesco.Location = new System.Drawing.Point(3, 327);
            this.lblAcompanhanteParentesco.Name = "lblAcompanhanteParentesco";
            this.lblAcompanhanteParentesco.Size = new System.Drawing.Size(0, 25);
            this.lblAcompanhanteParentesco.TabIndex = 3;
            // 
            // lblAcompanhadoTurma
            // 
            this.lblAcompanhadoTurma.AutoEllipsis = true;
            this.lblAcompanhadoTurma.AutoSize = true;
            this.lblAcompanhadoTurma.DoNotTranslate = false;
            this.lblAcompanhadoTurma.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcompanhadoTurma.IsTranslated = false;
            this.lblAcompanhadoTurma.Location = new System.Drawing.Point(3, 207);
            this.lblAcompanhadoTurma.Name = "lblAcompanhadoTurma";
            this.lblAcompanhadoTurma.Size = new System.Drawing.Size(0, 25);
            this.lblAcompanhadoTurma.TabIndex = 2;
            // 
            // lblAcompanhadoNome
            // 
            this.lblAcompanhadoNome.AutoEllipsis = true;
            this.lblAcompanhadoNome.AutoSize = true;
            this.lblAcompanhadoNome.DoNotTranslate = false;
            this.lblAcompanhadoNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcompanhadoNome.IsTranslated = false;
            this.lblAcompanhadoNome.Location = new System.Drawing.Point(3, 171);
            this.lblAcompanhadoNome.Name = "lblAcompanhadoNome";
            this.lblAcompanhadoNome.Size = new System.Drawing.Size(0, 25);
            this.lblAcompanhadoNome.TabIndex = 1;
            // 
            // fotografiaAcompanhado
            // 
            this.fotografiaAcompanhado.Cor_fundo_detalhe = System.Drawing.Color.Empty;
            this.fotografiaAcompanhado.cor_fundo_detalhe_1 = System.Drawing.Color.AliceBlue;
            this.fotografiaAcompanhado.cor_fundo_detalhe_2 = System.Drawing.Color.Gray;
            this.fotografiaAcompanhado.cor_fundo_texto = System.Drawing.Color.White;
            this.fotografiaAcompanhado.cor_texto = System.Drawing.Color.Empty;
            this.fotografiaAcompanhado.cor_texto_detalhes = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.fotografiaAcompanhado.Dock = System.Windows.Forms.DockStyle.Top;
            this.fotografiaAcompanhado.icone_imagem = null;
            this.fotografiaAcompanhado.imagem = null;
            this.fotografiaAcompanhado.Location = new System.Drawing.Point(0, 0);
            this.fotografiaAcompanhado.mostra_detalhes = false;
            this.fotografiaAcompanhado.Name = "fotografiaAcompanhado";
            this.fotografiaAcompanhado.opacidade = 100;
            this.fotografiaAcompanhado.posicao_detalhe = default(MicroIO.Forms.SIGE3.fotografia.posicao_detalhes);
            this.fotografiaAcompanhado.posicao_texto = MicroIO.Forms.SIGE3.fotografia.posicoes_texto.baixo;
            this.fotografiaAcompanhado.Size = new System.Drawing.Size(217, 153);
            this.fotografiaAcompanhado.TabIndex = 0;
            this.fotografiaAcompanhado.tamanho_foto = new System.Drawing.SizeF(214F, 153F);
            this.fotografiaAcompanhado.texto = null;
            this.fotografiaAcompanhado.texto_detalhes = null;
            this.fotografiaAcompanhado.utilizador = null;
            this.fotografiaAcompanhado.Click += new System.EventHandler(this.fotografiaAcompanhado_Click);
            // 
            // ucAcompanhado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fotografiaAcompanhante);
            this.Controls.Add(this.lblAcompanhanteNome);
            this.Controls.Add(this.lblAcompanhanteParentesco);
            this.Controls.Add(this.lblAcompanhadoTurma);
            this.Controls.Add(this.lblAcompanhadoNome);
            this.Controls.Add(this.fotografiaAcompanhado);
            this.Name = "ucAcompanhado";
            this.Size = new System.Drawing.Size(217, 494);
            this.Click += new System.EventHandler(this.ucAcompanhado_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MicroIO.Forms.SIGE3.fotografia fotografiaAcompanhado;
        private MicroIO.Forms.Common.MioLabel lblAcompanhadoNome;
        private MicroIO.Forms.Common.MioLabel lblAcompanhadoTurma;
        private MicroIO.Forms.Common.MioLabel lblAcompanhanteParentesco;
        private MicroIO.Forms.Common.MioLabel lblAcompanhanteNome;
        private MicroIO.Forms.SIGE3.fotografia fotografiaAcompanhante;
    }
}
