namespace VPR2VSQX4
{
    partial class VPRTranslater
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VPRTranslater));
            this.btn_V5toV4 = new System.Windows.Forms.Button();
            this.btn_V5toV3 = new System.Windows.Forms.Button();
            this.btn_V4toV3 = new System.Windows.Forms.Button();
            this.btn_V5toMidi = new System.Windows.Forms.Button();
            this.btn_V4toMidi = new System.Windows.Forms.Button();
            this.btn_V3toMidi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_V5toV4
            // 
            this.btn_V5toV4.Location = new System.Drawing.Point(33, 22);
            this.btn_V5toV4.Name = "btn_V5toV4";
            this.btn_V5toV4.Size = new System.Drawing.Size(356, 38);
            this.btn_V5toV4.TabIndex = 0;
            this.btn_V5toV4.Text = "Vocaloid5（Vpr） To Vocaloid4 （Vsqx)";
            this.btn_V5toV4.UseVisualStyleBackColor = true;
            this.btn_V5toV4.Click += new System.EventHandler(this.btn_V5toV4_Click);
            // 
            // btn_V5toV3
            // 
            this.btn_V5toV3.Location = new System.Drawing.Point(33, 66);
            this.btn_V5toV3.Name = "btn_V5toV3";
            this.btn_V5toV3.Size = new System.Drawing.Size(356, 38);
            this.btn_V5toV3.TabIndex = 1;
            this.btn_V5toV3.Text = "Vocaloid5（Vpr） To Vocaloid3 （Vsqx)";
            this.btn_V5toV3.UseVisualStyleBackColor = true;
            this.btn_V5toV3.Click += new System.EventHandler(this.btn_V5toV3_Click);
            // 
            // btn_V4toV3
            // 
            this.btn_V4toV3.Location = new System.Drawing.Point(33, 154);
            this.btn_V4toV3.Name = "btn_V4toV3";
            this.btn_V4toV3.Size = new System.Drawing.Size(356, 38);
            this.btn_V4toV3.TabIndex = 2;
            this.btn_V4toV3.Text = "Vocaloid4（Vsqx） To Vocaloid3 （Vsqx)";
            this.btn_V4toV3.UseVisualStyleBackColor = true;
            this.btn_V4toV3.Click += new System.EventHandler(this.btn_V4toV3_Click);
            // 
            // btn_V5toMidi
            // 
            this.btn_V5toMidi.Location = new System.Drawing.Point(33, 110);
            this.btn_V5toMidi.Name = "btn_V5toMidi";
            this.btn_V5toMidi.Size = new System.Drawing.Size(356, 38);
            this.btn_V5toMidi.TabIndex = 3;
            this.btn_V5toMidi.Text = "Vocaloid5（Vpr） To Midi （mid)";
            this.btn_V5toMidi.UseVisualStyleBackColor = true;
            this.btn_V5toMidi.Click += new System.EventHandler(this.btn_V5toMidi_Click);
            // 
            // btn_V4toMidi
            // 
            this.btn_V4toMidi.Location = new System.Drawing.Point(33, 198);
            this.btn_V4toMidi.Name = "btn_V4toMidi";
            this.btn_V4toMidi.Size = new System.Drawing.Size(356, 38);
            this.btn_V4toMidi.TabIndex = 4;
            this.btn_V4toMidi.Text = "Vocaloid4（Vsqx） To Midi （mid)";
            this.btn_V4toMidi.UseVisualStyleBackColor = true;
            this.btn_V4toMidi.Click += new System.EventHandler(this.btn_V4toMidi_Click);
            // 
            // btn_V3toMidi
            // 
            this.btn_V3toMidi.Location = new System.Drawing.Point(33, 242);
            this.btn_V3toMidi.Name = "btn_V3toMidi";
            this.btn_V3toMidi.Size = new System.Drawing.Size(356, 38);
            this.btn_V3toMidi.TabIndex = 5;
            this.btn_V3toMidi.Text = "Vocaloid3（Vsqx） To Midi （mid)";
            this.btn_V3toMidi.UseVisualStyleBackColor = true;
            this.btn_V3toMidi.Click += new System.EventHandler(this.btn_V3toMidi_Click);
            // 
            // VPRTranslater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 317);
            this.Controls.Add(this.btn_V3toMidi);
            this.Controls.Add(this.btn_V4toMidi);
            this.Controls.Add(this.btn_V5toMidi);
            this.Controls.Add(this.btn_V4toV3);
            this.Controls.Add(this.btn_V5toV3);
            this.Controls.Add(this.btn_V5toV4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VPRTranslater";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VOCALOID5 格式转换器";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_V5toV4;
        private System.Windows.Forms.Button btn_V5toV3;
        private System.Windows.Forms.Button btn_V4toV3;
        private System.Windows.Forms.Button btn_V5toMidi;
        private System.Windows.Forms.Button btn_V4toMidi;
        private System.Windows.Forms.Button btn_V3toMidi;
    }
}
