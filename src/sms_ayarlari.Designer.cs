namespace ZalteLio
{
    partial class sms_ayarlari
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sms_ayarlari));
            this.label1 = new System.Windows.Forms.Label();
            this.txtSmsBaslik = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSmsBakiye = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.yeni = new System.Windows.Forms.CheckBox();
            this.pos = new System.Windows.Forms.CheckBox();
            this.teslim = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sms Gönderen Başlığı";
            // 
            // txtSmsBaslik
            // 
            this.txtSmsBaslik.Enabled = false;
            this.txtSmsBaslik.Location = new System.Drawing.Point(138, 10);
            this.txtSmsBaslik.Name = "txtSmsBaslik";
            this.txtSmsBaslik.Size = new System.Drawing.Size(179, 20);
            this.txtSmsBaslik.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Bakiye";
            // 
            // txtSmsBakiye
            // 
            this.txtSmsBakiye.Enabled = false;
            this.txtSmsBakiye.Location = new System.Drawing.Point(138, 40);
            this.txtSmsBakiye.Name = "txtSmsBakiye";
            this.txtSmsBakiye.Size = new System.Drawing.Size(179, 20);
            this.txtSmsBakiye.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(178, 146);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 45);
            this.button1.TabIndex = 2;
            this.button1.Text = "KREDİ SATIN AL";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // yeni
            // 
            this.yeni.AutoSize = true;
            this.yeni.Location = new System.Drawing.Point(13, 72);
            this.yeni.Name = "yeni";
            this.yeni.Size = new System.Drawing.Size(132, 17);
            this.yeni.TabIndex = 3;
            this.yeni.Text = "Yeni Sipariş Alınca";
            this.yeni.UseVisualStyleBackColor = true;
            // 
            // pos
            // 
            this.pos.AutoSize = true;
            this.pos.Location = new System.Drawing.Point(13, 95);
            this.pos.Name = "pos";
            this.pos.Size = new System.Drawing.Size(202, 17);
            this.pos.TabIndex = 3;
            this.pos.Text = "Pos Cihazından Teslim Alınınca";
            this.pos.UseVisualStyleBackColor = true;
            // 
            // teslim
            // 
            this.teslim.AutoSize = true;
            this.teslim.Location = new System.Drawing.Point(13, 118);
            this.teslim.Name = "teslim";
            this.teslim.Size = new System.Drawing.Size(191, 17);
            this.teslim.TabIndex = 3;
            this.teslim.Text = "Teslim Listesine Gönderilince";
            this.teslim.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(13, 146);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(126, 45);
            this.button2.TabIndex = 4;
            this.button2.Text = "KAYDET";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // sms_ayarlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 199);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.teslim);
            this.Controls.Add(this.pos);
            this.Controls.Add(this.yeni);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtSmsBakiye);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSmsBaslik);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(337, 237);
            this.MinimumSize = new System.Drawing.Size(337, 237);
            this.Name = "sms_ayarlari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sms Ayar Ekranı";
            this.Load += new System.EventHandler(this.sms_ayarlari_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSmsBaslik;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSmsBakiye;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox yeni;
        private System.Windows.Forms.CheckBox pos;
        private System.Windows.Forms.CheckBox teslim;
        private System.Windows.Forms.Button button2;
    }
}
