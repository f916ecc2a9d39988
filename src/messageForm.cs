/*
 * Shows one of two HTML texts from the resources in an embedded browser, with an OK button and a
 * "do not show again" checkbox; the constructor picks the text and checkbox state from the message
 * id, and OK turns the checkbox into the dialog result before disposing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solitario.Properties;

namespace Solitario
{
    public class messageForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Il costruttore modifica il testo in base all'id del messaggio
        /// </summary>
        /// <param name="messageId">codice del messaggio
        ///  0 - introduzione
        ///  1 - aiuto
        /// </param>
        public messageForm(int messageId)
        {
            InitializeComponent();
            // Any id other than 0 or 1 leaves the browser empty and the checkbox as
            // InitializeComponent set it: visible and unchecked.
            switch (messageId)
            { 
                case 0:
                    webBrowser1.DocumentText = Resources.intro;
                    doNotShowCB.Visible = true;
                    doNotShowCB.Checked = true;
                    break;
                case 1:
                    webBrowser1.DocumentText = Resources.help;
                    // The checkbox is hidden but checked, so closing the help with OK always
                    // yields DialogResult.No.
                    doNotShowCB.Checked = true;
                    doNotShowCB.Visible = false;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// viene chiamata la funzione per liberare le risorse
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// viene chiuso il form impostando lo stato del flag di visibilità all'avvio
        /// </summary>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            // Checked gives No and unchecked gives Yes; for example, clearing the box on the intro
            // returns Yes.
            DialogResult = (doNotShowCB.Checked) ? DialogResult.No : DialogResult.Yes;
            Dispose();
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(messageForm));
            this.OKBtn = new System.Windows.Forms.Button();
            this.doNotShowCB = new System.Windows.Forms.CheckBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(465, 379);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(76, 35);
            this.OKBtn.TabIndex = 0;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // doNotShowCB
            // 
            this.doNotShowCB.AutoSize = true;
            this.doNotShowCB.Location = new System.Drawing.Point(339, 389);
            this.doNotShowCB.Name = "doNotShowCB";
            this.doNotShowCB.Size = new System.Drawing.Size(106, 17);
            this.doNotShowCB.TabIndex = 1;
            this.doNotShowCB.Text = "Non mostrare più";
            this.doNotShowCB.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(12, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(538, 370);
            this.webBrowser1.TabIndex = 2;
            // 
            // messageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 421);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.doNotShowCB);
            this.Controls.Add(this.OKBtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "messageForm";
            this.Text = "Solitario";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.CheckBox doNotShowCB;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
