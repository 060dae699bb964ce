namespace Update_Beihilfe
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {

        //Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;

        //Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        //Das Ändern mit dem Windows Form-Designer ist möglich.
        //Ändern Sie die Prozedur nicht mit dem Code-Editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_Ende = new System.Windows.Forms.Button();
            this.btn_Ende.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Ende_MouseUp);
            this.btn_UpdateStart = new System.Windows.Forms.Button();
            this.btn_UpdateStart.Click += new System.EventHandler(this.btn_UpdateStart_Click);
            this.Label1 = new System.Windows.Forms.Label();
            this.lbl_Update = new System.Windows.Forms.Label();
            this.lbl_Von = new System.Windows.Forms.Label();
            this.lbl_Aktion1 = new System.Windows.Forms.Label();
            this.lbl_Nach = new System.Windows.Forms.Label();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbl_OK1 = new System.Windows.Forms.Label();
            this.lbl_OK2 = new System.Windows.Forms.Label();
            this.lbl_Aktion2 = new System.Windows.Forms.Label();
            this.lbl_Aktion3 = new System.Windows.Forms.Label();
            this.lbl_OK3 = new System.Windows.Forms.Label();
            this.lbl_daten_nach = new System.Windows.Forms.Label();
            this.lbl_OK4 = new System.Windows.Forms.Label();
            this.lbl_Aktion4 = new System.Windows.Forms.Label();
            this.lbl_Aktion5 = new System.Windows.Forms.Label();
            this.lbl_OK5 = new System.Windows.Forms.Label();
            this.btn_Update_Ende = new System.Windows.Forms.Button();
            this.btn_Update_Ende.Click += new System.EventHandler(this.btn_Update_Ende_Click);
            this.SuspendLayout();
            // 
            // btn_Ende
            // 
            this.btn_Ende.BackColor = System.Drawing.Color.Coral;
            this.btn_Ende.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Ende.Location = new System.Drawing.Point(12, 429);
            this.btn_Ende.Name = "btn_Ende";
            this.btn_Ende.Size = new System.Drawing.Size(137, 61);
            this.btn_Ende.TabIndex = 0;
            this.btn_Ende.Text = "Update abbrechen";
            this.btn_Ende.UseVisualStyleBackColor = false;
            // 
            // btn_UpdateStart
            // 
            this.btn_UpdateStart.BackColor = System.Drawing.Color.GreenYellow;
            this.btn_UpdateStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_UpdateStart.Location = new System.Drawing.Point(155, 429);
            this.btn_UpdateStart.Name = "btn_UpdateStart";
            this.btn_UpdateStart.Size = new System.Drawing.Size(137, 61);
            this.btn_UpdateStart.TabIndex = 1;
            this.btn_UpdateStart.Text = "Update durchführen";
            this.btn_UpdateStart.UseVisualStyleBackColor = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(330, 413);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(288, 80);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "Gewerbebetrieb Max Mustermann" + '\r' + '\n' + "12345 Musterstadt, Musterweg 1" + '\r' + '\n' + "Tel.: 01234 56 789 00" + '\r' + '\n' + "E-Mail: info@mustermann.example" + '\r' + '\n' + "Internet: www.mustermann.example\"";
            
            // 
            // lbl_Update
            // 
            this.lbl_Update.BackColor = System.Drawing.Color.PeachPuff;
            this.lbl_Update.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Update.Location = new System.Drawing.Point(0, -1);
            this.lbl_Update.Name = "lbl_Update";
            this.lbl_Update.Size = new System.Drawing.Size(851, 130);
            this.lbl_Update.TabIndex = 3;
            this.lbl_Update.Text = "Update auf Version 1.0.0.4" + '\r' + '\n' + '\r' + '\n' + "Programm erneuern" + '\r' + '\n' + "Wertedateien erneuern";
            
            // 
            // lbl_Von
            // 
            this.lbl_Von.BackColor = System.Drawing.Color.Wheat;
            this.lbl_Von.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Von.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Von.Location = new System.Drawing.Point(0, 129);
            this.lbl_Von.Name = "lbl_Von";
            this.lbl_Von.Size = new System.Drawing.Size(851, 28);
            this.lbl_Von.TabIndex = 4;
            this.lbl_Von.Text = "von:" + '\r' + '\n';
            this.lbl_Von.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Aktion1
            // 
            this.lbl_Aktion1.BackColor = System.Drawing.Color.PeachPuff;
            this.lbl_Aktion1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Aktion1.ForeColor = System.Drawing.Color.White;
            this.lbl_Aktion1.Location = new System.Drawing.Point(34, 213);
            this.lbl_Aktion1.Name = "lbl_Aktion1";
            this.lbl_Aktion1.Size = new System.Drawing.Size(817, 26);
            this.lbl_Aktion1.TabIndex = 5;
            this.lbl_Aktion1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Aktion1.Visible = false;
            // 
            // lbl_Nach
            // 
            this.lbl_Nach.BackColor = System.Drawing.Color.Wheat;
            this.lbl_Nach.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Nach.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Nach.Location = new System.Drawing.Point(0, 157);
            this.lbl_Nach.Name = "lbl_Nach";
            this.lbl_Nach.Size = new System.Drawing.Size(851, 28);
            this.lbl_Nach.TabIndex = 6;
            this.lbl_Nach.Text = "Programm nach:";
            this.lbl_Nach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OK1
            // 
            this.lbl_OK1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OK1.Image = My.Resources.Resources.ARW05RT;
            this.lbl_OK1.Location = new System.Drawing.Point(0, 213);
            this.lbl_OK1.Name = "lbl_OK1";
            this.lbl_OK1.Size = new System.Drawing.Size(28, 26);
            this.lbl_OK1.TabIndex = 7;
            this.lbl_OK1.Visible = false;
            // 
            // lbl_OK2
            // 
            this.lbl_OK2.Image = My.Resources.Resources.ARW05RT;
            this.lbl_OK2.Location = new System.Drawing.Point(0, 239);
            this.lbl_OK2.Name = "lbl_OK2";
            this.lbl_OK2.Size = new System.Drawing.Size(28, 26);
            this.lbl_OK2.TabIndex = 8;
            this.lbl_OK2.Visible = false;
            // 
            // lbl_Aktion2
            // 
            this.lbl_Aktion2.BackColor = System.Drawing.Color.PeachPuff;
            this.lbl_Aktion2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Aktion2.ForeColor = System.Drawing.Color.White;
            this.lbl_Aktion2.Location = new System.Drawing.Point(34, 239);
            this.lbl_Aktion2.Name = "lbl_Aktion2";
            this.lbl_Aktion2.Size = new System.Drawing.Size(817, 26);
            this.lbl_Aktion2.TabIndex = 9;
            this.lbl_Aktion2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Aktion2.Visible = false;
            // 
            // lbl_Aktion3
            // 
            this.lbl_Aktion3.BackColor = System.Drawing.Color.PeachPuff;
            this.lbl_Aktion3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Aktion3.ForeColor = System.Drawing.Color.White;
            this.lbl_Aktion3.Location = new System.Drawing.Point(34, 265);
            this.lbl_Aktion3.Name = "lbl_Aktion3";
            this.lbl_Aktion3.Size = new System.Drawing.Size(817, 26);
            this.lbl_Aktion3.TabIndex = 11;
            this.lbl_Aktion3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Aktion3.Visible = false;
            // 
            // lbl_OK3
            // 
            this.lbl_OK3.Image = My.Resources.Resources.ARW05RT;
            this.lbl_OK3.Location = new System.Drawing.Point(0, 265);
            this.lbl_OK3.Name = "lbl_OK3";
            this.lbl_OK3.Size = new System.Drawing.Size(28, 26);
            this.lbl_OK3.TabIndex = 10;
            this.lbl_OK3.Visible = false;
            // 
            // lbl_daten_nach
            // 
            this.lbl_daten_nach.BackColor = System.Drawing.Color.Wheat;
            this.lbl_daten_nach.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_daten_nach.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_daten_nach.Location = new System.Drawing.Point(0, 185);
            this.lbl_daten_nach.Name = "lbl_daten_nach";
            this.lbl_daten_nach.Size = new System.Drawing.Size(851, 28);
            this.lbl_daten_nach.TabIndex = 12;
            this.lbl_daten_nach.Text = "Daten nach:";
            this.lbl_daten_nach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OK4
            // 
            this.lbl_OK4.Image = My.Resources.Resources.ARW05RT;
            this.lbl_OK4.Location = new System.Drawing.Point(0, 291);
            this.lbl_OK4.Name = "lbl_OK4";
            this.lbl_OK4.Size = new System.Drawing.Size(28, 26);
            this.lbl_OK4.TabIndex = 13;
            this.lbl_OK4.Visible = false;
            // 
            // lbl_Aktion4
            // 
            this.lbl_Aktion4.BackColor = System.Drawing.Color.PeachPuff;
            this.lbl_Aktion4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Aktion4.ForeColor = System.Drawing.Color.White;
            this.lbl_Aktion4.Location = new System.Drawing.Point(34, 291);
            this.lbl_Aktion4.Name = "lbl_Aktion4";
            this.lbl_Aktion4.Size = new System.Drawing.Size(817, 26);
            this.lbl_Aktion4.TabIndex = 14;
            this.lbl_Aktion4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Aktion4.Visible = false;
            // 
            // lbl_Aktion5
            // 
            this.lbl_Aktion5.BackColor = System.Drawing.Color.PeachPuff;
            this.lbl_Aktion5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Aktion5.ForeColor = System.Drawing.Color.White;
            this.lbl_Aktion5.Location = new System.Drawing.Point(34, 317);
            this.lbl_Aktion5.Name = "lbl_Aktion5";
            this.lbl_Aktion5.Size = new System.Drawing.Size(817, 26);
            this.lbl_Aktion5.TabIndex = 16;
            this.lbl_Aktion5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Aktion5.Visible = false;
            // 
            // lbl_OK5
            // 
            this.lbl_OK5.Image = My.Resources.Resources.ARW05RT;
            this.lbl_OK5.Location = new System.Drawing.Point(0, 317);
            this.lbl_OK5.Name = "lbl_OK5";
            this.lbl_OK5.Size = new System.Drawing.Size(28, 26);
            this.lbl_OK5.TabIndex = 15;
            this.lbl_OK5.Visible = false;
            // 
            // btn_Update_Ende
            // 
            this.btn_Update_Ende.BackColor = System.Drawing.Color.GreenYellow;
            this.btn_Update_Ende.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Update_Ende.Location = new System.Drawing.Point(537, 268);
            this.btn_Update_Ende.Name = "btn_Update_Ende";
            this.btn_Update_Ende.Size = new System.Drawing.Size(217, 80);
            this.btn_Update_Ende.TabIndex = 17;
            this.btn_Update_Ende.Text = "Update durchführen";
            this.btn_Update_Ende.UseVisualStyleBackColor = false;
            this.btn_Update_Ende.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 502);
            this.ControlBox = false;
            this.Controls.Add(this.btn_Update_Ende);
            this.Controls.Add(this.lbl_OK5);
            this.Controls.Add(this.lbl_OK4);
            this.Controls.Add(this.lbl_daten_nach);
            this.Controls.Add(this.lbl_OK3);
            this.Controls.Add(this.lbl_OK2);
            this.Controls.Add(this.lbl_OK1);
            this.Controls.Add(this.lbl_Nach);
            this.Controls.Add(this.lbl_Von);
            this.Controls.Add(this.lbl_Update);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.btn_UpdateStart);
            this.Controls.Add(this.btn_Ende);
            this.Controls.Add(this.lbl_Aktion5);
            this.Controls.Add(this.lbl_Aktion4);
            this.Controls.Add(this.lbl_Aktion3);
            this.Controls.Add(this.lbl_Aktion2);
            this.Controls.Add(this.lbl_Aktion1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update: Beihilfeprogramm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual System.Windows.Forms.Button btn_Ende { get; set; }


        internal virtual System.Windows.Forms.Button btn_UpdateStart { get; set; }


        internal virtual System.Windows.Forms.Label Label1 { get; set; }


        internal virtual System.Windows.Forms.Label lbl_Update { get; set; }


        internal virtual System.Windows.Forms.Label lbl_Von { get; set; }


        internal virtual System.Windows.Forms.Label lbl_Aktion1 { get; set; }


        internal virtual System.Windows.Forms.Label lbl_Nach { get; set; }


        internal virtual System.Windows.Forms.Label lbl_OK1 { get; set; }


        internal virtual System.Windows.Forms.Timer Timer1 { get; set; }


        internal virtual System.Windows.Forms.Label lbl_OK2 { get; set; }


        internal virtual System.Windows.Forms.Label lbl_Aktion2 { get; set; }


        internal virtual System.Windows.Forms.Label lbl_Aktion3 { get; set; }


        internal virtual System.Windows.Forms.Label lbl_OK3 { get; set; }


        internal virtual System.Windows.Forms.Label lbl_daten_nach { get; set; }


        internal virtual System.Windows.Forms.Label lbl_OK4 { get; set; }


        internal virtual System.Windows.Forms.Label lbl_Aktion4 { get; set; }


        internal virtual System.Windows.Forms.Label lbl_Aktion5 { get; set; }


        internal virtual System.Windows.Forms.Label lbl_OK5 { get; set; }


        internal virtual System.Windows.Forms.Button btn_Update_Ende { get; set; }

    }
}
