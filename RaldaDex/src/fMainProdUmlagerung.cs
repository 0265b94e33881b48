/*
 * A menu window for production transfers. Each of three upper buttons opens its own transfer
 * dialog, and the bottom "Zurück" button closes the menu. Because the designer hides the title-bar
 * control box, that button is the intended way out.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RaldaDex
{
    public class fMainProdUmlagerung : Form
    {
        private IContainer components;
        private Button btClose;
        private Button btUmbuchungRohstoffe;
        private Button btUmbuchungUmlagerungsliste;
        private Button btnUmlagerungMitBoxen;

        public fMainProdUmlagerung()
        {
            InitializeComponent();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each click handler creates a fresh dialog instance and blocks in ShowDialog until the
        /// user closes it. This keeps only one sub-dialog open at a time, on top of this menu.
        /// </summary>
        private void btUmbuchungRohstoffe_Click(object sender, EventArgs e)
        {
            fMainRohstoffe frmMain = new fMainRohstoffe();
            frmMain.ShowDialog();
        }

        private void btUmbuchungUmlagerungsliste_Click(object sender, EventArgs e)
        {
            fUmbuchenUmbuchungsliste frmMain = new fUmbuchenUmbuchungsliste();
            frmMain.ShowDialog();
        }

        private void btnUmlagerungMitBoxen_Click(object sender, EventArgs e)
        {
            fUmbuchenMitBoxen frmMain = new fUmbuchenMitBoxen();
            frmMain.ShowDialog();
        }

        /// <summary>
        /// Releases the designer-held components before the base form disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btClose = new Button();
            btUmbuchungRohstoffe = new Button();
            btUmbuchungUmlagerungsliste = new Button();
            btnUmlagerungMitBoxen = new Button();
            SuspendLayout();
            btClose.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            btClose.Location = new System.Drawing.Point(3, 412);
            btClose.Name = "btClose";
            btClose.Size = new System.Drawing.Size(632, 40);
            btClose.TabIndex = 5;
            btClose.Text = "Zurück";
            btClose.Click += new EventHandler(btClose_Click);
            btUmbuchungRohstoffe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btUmbuchungRohstoffe.Location = new System.Drawing.Point(3, 3);
            btUmbuchungRohstoffe.Name = "btUmbuchungRohstoffe";
            btUmbuchungRohstoffe.Size = new System.Drawing.Size(632, 37);
            btUmbuchungRohstoffe.TabIndex = 80;
            btUmbuchungRohstoffe.Text = "Umbuchung Rohstoffe\r\n";
            btUmbuchungRohstoffe.Click += new EventHandler(btUmbuchungRohstoffe_Click);
            btUmbuchungUmlagerungsliste.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btUmbuchungUmlagerungsliste.Location = new System.Drawing.Point(3, 46);
            btUmbuchungUmlagerungsliste.Name = "btUmbuchungUmlagerungsliste";
            btUmbuchungUmlagerungsliste.Size = new System.Drawing.Size(632, 37);
            btUmbuchungUmlagerungsliste.TabIndex = 82;
            btUmbuchungUmlagerungsliste.Text = "Umbuchung Umlagerungsliste";
            btUmbuchungUmlagerungsliste.Click += new EventHandler(btUmbuchungUmlagerungsliste_Click);
            btnUmlagerungMitBoxen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnUmlagerungMitBoxen.Location = new System.Drawing.Point(3, 89);
            btnUmlagerungMitBoxen.Name = "btnUmlagerungMitBoxen";
            btnUmlagerungMitBoxen.Size = new System.Drawing.Size(632, 37);
            btnUmlagerungMitBoxen.TabIndex = 83;
            btnUmlagerungMitBoxen.Text = "Umlagerung mit Boxen";
            btnUmlagerungMitBoxen.Click += new EventHandler(btnUmlagerungMitBoxen_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(638, 455);
            ControlBox = false;
            Controls.Add(btnUmlagerungMitBoxen);
            Controls.Add(btUmbuchungUmlagerungsliste);
            Controls.Add(btUmbuchungRohstoffe);
            Controls.Add(btClose);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fMainProdUmlagerung";
            Text = "Produktion Umlagerungen";
            ResumeLayout(false);
        }
    }
}
