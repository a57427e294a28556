namespace IR6500
{
    partial class SaveProfileWindow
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
            this.label1 = new System.Windows.Forms.Label();
            this.ProfileNameBox = new System.Windows.Forms.TextBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelProfileButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Profile name";
            // 
            // ProfileNameBox
            // 
            this.ProfileNameBox.Location = new System.Drawing.Point(98, 12);
            this.ProfileNameBox.Name = "ProfileNameBox";
            this.ProfileNameBox.Size = new System.Drawing.Size(222, 23);
            this.ProfileNameBox.TabIndex = 1;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(164, 48);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CancelProfileButton
            // 
            this.CancelProfileButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelProfileButton.Location = new System.Drawing.Point(245, 48);
            this.CancelProfileButton.Name = "CancelProfileButton";
            this.CancelProfileButton.Size = new System.Drawing.Size(75, 23);
            this.CancelProfileButton.TabIndex = 3;
            this.CancelProfileButton.Text = "Cancel";
            this.CancelProfileButton.UseVisualStyleBackColor = true;
            // 
            // SaveProfileWindow
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelProfileButton;
            this.ClientSize = new System.Drawing.Size(334, 84);
            this.Controls.Add(this.CancelProfileButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.ProfileNameBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveProfileWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Store Profile";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox ProfileNameBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelProfileButton;
    }
}
