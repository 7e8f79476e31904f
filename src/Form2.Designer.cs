namespace cACARS
{
    partial class Form2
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
            this.label1 = new System.Windows.Forms.Label();
            this.lpilotid = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lname = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lrank = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ltotalhours = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ltotalflights = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Pilot ID:";
            // 
            // lpilotid
            // 
            this.lpilotid.AutoSize = true;
            this.lpilotid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lpilotid.Location = new System.Drawing.Point(125, 15);
            this.lpilotid.Name = "lpilotid";
            this.lpilotid.TabIndex = 0;
            this.lpilotid.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Name:";
            // 
            // lname
            // 
            this.lname.AutoSize = true;
            this.lname.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lname.Location = new System.Drawing.Point(125, 45);
            this.lname.Name = "lname";
            this.lname.TabIndex = 2;
            this.lname.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Rank:";
            // 
            // lrank
            // 
            this.lrank.AutoSize = true;
            this.lrank.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lrank.Location = new System.Drawing.Point(125, 75);
            this.lrank.Name = "lrank";
            this.lrank.TabIndex = 4;
            this.lrank.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Total Hours:";
            // 
            // ltotalhours
            // 
            this.ltotalhours.AutoSize = true;
            this.ltotalhours.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ltotalhours.Location = new System.Drawing.Point(125, 105);
            this.ltotalhours.Name = "ltotalhours";
            this.ltotalhours.TabIndex = 6;
            this.ltotalhours.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Total Flights:";
            // 
            // ltotalflights
            // 
            this.ltotalflights.AutoSize = true;
            this.ltotalflights.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ltotalflights.Location = new System.Drawing.Point(125, 135);
            this.ltotalflights.Name = "ltotalflights";
            this.ltotalflights.TabIndex = 8;
            this.ltotalflights.Text = "";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 170);
            this.Controls.Add(this.ltotalflights);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ltotalhours);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lrank);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lpilotid);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "cACARS";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lpilotid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lrank;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label ltotalhours;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label ltotalflights;
    }
}
