using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalteLio
{
    public partial class anaEkran : Form
    {
        fonksiyon klas = new fonksiyon();
        string background = "";
        string menu = "";
        public anaEkran()
        {
            InitializeComponent();
        }

        private void anaEkran_Load(object sender, EventArgs e)
        {
            background = klas.GetDataCell("Select background from tema where id='1'");
            menu = klas.GetDataCell("Select menu from tema where id='1'");

            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + background);
            button1.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + menu);
            button2.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + menu);
            button3.BackColor = System.Drawing.ColorTranslator.FromHtml("#" + menu);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ekranAc(new gunayari());
        }

        private void button2_Click(object sender, EventArgs e)
        {
            ekranAc(new sms_ayarlari());
        }

        private void button3_Click(object sender, EventArgs e)
        {
            ekranAc(new sms_sablon());
        }

        private void ekranAc(Form ekran)
        {
            ekran.ShowDialog();
            // Application.Restart inside the screen closes every form, this one too; under mono its
            // quit message ends only the screen's own loop, so the old program is ended here.
            if (this.IsDisposed)
                Environment.Exit(0);
        }
    }
}
