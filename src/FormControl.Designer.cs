namespace FTClientCode
{
    partial class FormControl
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bt_power = new System.Windows.Forms.Button();
            this.bt_blank = new System.Windows.Forms.Button();
            this.bt_menu = new System.Windows.Forms.Button();
            this.bt_source = new System.Windows.Forms.Button();
            this.bt_auto = new System.Windows.Forms.Button();
            this.back = new System.Windows.Forms.Button();
            this.arrow_up = new System.Windows.Forms.Button();
            this.arrow_l = new System.Windows.Forms.Button();
            this.ok = new System.Windows.Forms.Button();
            this.arrow_r = new System.Windows.Forms.Button();
            this.arrow_down = new System.Windows.Forms.Button();
            this.lb_model = new System.Windows.Forms.Label();
            this.lb_status = new System.Windows.Forms.Label();
            this.timer_status = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // bt_power
            // 
            this.bt_power.Image = global::FTClientCode.Properties.Resources.bt_power_1;
            this.bt_power.Location = new System.Drawing.Point(12, 35);
            this.bt_power.Name = "bt_power";
            this.bt_power.Size = new System.Drawing.Size(64, 64);
            this.bt_power.TabIndex = 0;
            this.bt_power.Text = "POWER";
            this.bt_power.UseVisualStyleBackColor = true;
            this.bt_power.Click += new System.EventHandler(this.bt_power_Click);
            this.bt_power.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.bt_power.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // bt_blank
            // 
            this.bt_blank.Image = global::FTClientCode.Properties.Resources.bt_blank_1;
            this.bt_blank.Location = new System.Drawing.Point(82, 35);
            this.bt_blank.Name = "bt_blank";
            this.bt_blank.Size = new System.Drawing.Size(64, 64);
            this.bt_blank.TabIndex = 1;
            this.bt_blank.Text = "BLANK";
            this.bt_blank.UseVisualStyleBackColor = true;
            this.bt_blank.Click += new System.EventHandler(this.bt_blank_Click);
            this.bt_blank.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.bt_blank.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // bt_menu
            // 
            this.bt_menu.Image = global::FTClientCode.Properties.Resources.bt_menu_1;
            this.bt_menu.Location = new System.Drawing.Point(152, 35);
            this.bt_menu.Name = "bt_menu";
            this.bt_menu.Size = new System.Drawing.Size(64, 64);
            this.bt_menu.TabIndex = 2;
            this.bt_menu.Text = "MENU";
            this.bt_menu.UseVisualStyleBackColor = true;
            this.bt_menu.Click += new System.EventHandler(this.bt_menu_Click);
            this.bt_menu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.bt_menu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // bt_source
            // 
            this.bt_source.Image = global::FTClientCode.Properties.Resources.bt_source_1;
            this.bt_source.Location = new System.Drawing.Point(12, 105);
            this.bt_source.Name = "bt_source";
            this.bt_source.Size = new System.Drawing.Size(64, 64);
            this.bt_source.TabIndex = 3;
            this.bt_source.Text = "SOURCE";
            this.bt_source.UseVisualStyleBackColor = true;
            this.bt_source.Click += new System.EventHandler(this.bt_source_Click);
            this.bt_source.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.bt_source.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // bt_auto
            // 
            this.bt_auto.Image = global::FTClientCode.Properties.Resources.bt_auto_1;
            this.bt_auto.Location = new System.Drawing.Point(82, 105);
            this.bt_auto.Name = "bt_auto";
            this.bt_auto.Size = new System.Drawing.Size(64, 64);
            this.bt_auto.TabIndex = 4;
            this.bt_auto.Text = "AUTO";
            this.bt_auto.UseVisualStyleBackColor = true;
            this.bt_auto.Click += new System.EventHandler(this.bt_auto_Click);
            this.bt_auto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.bt_auto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // back
            // 
            this.back.Image = global::FTClientCode.Properties.Resources.back_1;
            this.back.Location = new System.Drawing.Point(152, 105);
            this.back.Name = "back";
            this.back.Size = new System.Drawing.Size(64, 64);
            this.back.TabIndex = 5;
            this.back.Text = "BACK";
            this.back.UseVisualStyleBackColor = true;
            this.back.Click += new System.EventHandler(this.back_Click);
            this.back.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.back.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // arrow_up
            // 
            this.arrow_up.Image = global::FTClientCode.Properties.Resources.arrow_up_1;
            this.arrow_up.Location = new System.Drawing.Point(82, 175);
            this.arrow_up.Name = "arrow_up";
            this.arrow_up.Size = new System.Drawing.Size(64, 64);
            this.arrow_up.TabIndex = 6;
            this.arrow_up.Text = "UP";
            this.arrow_up.UseVisualStyleBackColor = true;
            this.arrow_up.Click += new System.EventHandler(this.arrow_up_Click);
            this.arrow_up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.arrow_up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // arrow_l
            // 
            this.arrow_l.Image = global::FTClientCode.Properties.Resources.arrow_l_1;
            this.arrow_l.Location = new System.Drawing.Point(12, 245);
            this.arrow_l.Name = "arrow_l";
            this.arrow_l.Size = new System.Drawing.Size(64, 64);
            this.arrow_l.TabIndex = 7;
            this.arrow_l.Text = "LEFT";
            this.arrow_l.UseVisualStyleBackColor = true;
            this.arrow_l.Click += new System.EventHandler(this.arrow_l_Click);
            this.arrow_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.arrow_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // ok
            // 
            this.ok.Image = global::FTClientCode.Properties.Resources.ok_1;
            this.ok.Location = new System.Drawing.Point(82, 245);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(64, 64);
            this.ok.TabIndex = 8;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            this.ok.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.ok.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // arrow_r
            // 
            this.arrow_r.Image = global::FTClientCode.Properties.Resources.arrow_r_1;
            this.arrow_r.Location = new System.Drawing.Point(152, 245);
            this.arrow_r.Name = "arrow_r";
            this.arrow_r.Size = new System.Drawing.Size(64, 64);
            this.arrow_r.TabIndex = 9;
            this.arrow_r.Text = "RIGHT";
            this.arrow_r.UseVisualStyleBackColor = true;
            this.arrow_r.Click += new System.EventHandler(this.arrow_r_Click);
            this.arrow_r.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.arrow_r.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // arrow_down
            // 
            this.arrow_down.Image = global::FTClientCode.Properties.Resources.arrow_down_1;
            this.arrow_down.Location = new System.Drawing.Point(82, 315);
            this.arrow_down.Name = "arrow_down";
            this.arrow_down.Size = new System.Drawing.Size(64, 64);
            this.arrow_down.TabIndex = 10;
            this.arrow_down.Text = "DOWN";
            this.arrow_down.UseVisualStyleBackColor = true;
            this.arrow_down.Click += new System.EventHandler(this.arrow_down_Click);
            this.arrow_down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_MouseDown);
            this.arrow_down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_MouseUp);
            // 
            // lb_model
            // 
            this.lb_model.Location = new System.Drawing.Point(12, 9);
            this.lb_model.Name = "lb_model";
            this.lb_model.Size = new System.Drawing.Size(204, 20);
            this.lb_model.TabIndex = 11;
            this.lb_model.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_status
            // 
            this.lb_status.Location = new System.Drawing.Point(12, 385);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(204, 40);
            this.lb_status.TabIndex = 12;
            // 
            // timer_status
            // 
            this.timer_status.Enabled = true;
            this.timer_status.Interval = 200;
            this.timer_status.Tick += new System.EventHandler(this.timer_status_Tick);
            // 
            // FormControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(228, 434);
            this.Controls.Add(this.bt_power);
            this.Controls.Add(this.bt_blank);
            this.Controls.Add(this.bt_menu);
            this.Controls.Add(this.bt_source);
            this.Controls.Add(this.bt_auto);
            this.Controls.Add(this.back);
            this.Controls.Add(this.arrow_up);
            this.Controls.Add(this.arrow_l);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.arrow_r);
            this.Controls.Add(this.arrow_down);
            this.Controls.Add(this.lb_model);
            this.Controls.Add(this.lb_status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormControl";
            this.Text = "FTClientCode";
            this.Load += new System.EventHandler(this.FormControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button bt_power;
        private System.Windows.Forms.Button bt_blank;
        private System.Windows.Forms.Button bt_menu;
        private System.Windows.Forms.Button bt_source;
        private System.Windows.Forms.Button bt_auto;
        private System.Windows.Forms.Button back;
        private System.Windows.Forms.Button arrow_up;
        private System.Windows.Forms.Button arrow_l;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button arrow_r;
        private System.Windows.Forms.Button arrow_down;
        private System.Windows.Forms.Label lb_model;
        private System.Windows.Forms.Label lb_status;
        private System.Windows.Forms.Timer timer_status;
    }
}
