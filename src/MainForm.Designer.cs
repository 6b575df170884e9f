namespace Lens_Assistant
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.rB_Focus = new System.Windows.Forms.RadioButton();
            this.rB_WorkDistance = new System.Windows.Forms.RadioButton();
            this.rB_FOV = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_CameraCCDSize = new System.Windows.Forms.ComboBox();
            this.nud_FOV_Width = new System.Windows.Forms.NumericUpDown();
            this.nud_FOV_Height = new System.Windows.Forms.NumericUpDown();
            this.nud_Len_Focus = new System.Windows.Forms.NumericUpDown();
            this.nud_WorkDistance = new System.Windows.Forms.NumericUpDown();
            this.btn_Calculate = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.nud_FOV_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_FOV_Height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Len_Focus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WorkDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // rB_Focus
            // 
            this.rB_Focus.AutoSize = true;
            this.rB_Focus.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rB_Focus.Location = new System.Drawing.Point(26, 17);
            this.rB_Focus.Name = "rB_Focus";
            this.rB_Focus.Size = new System.Drawing.Size(92, 25);
            this.rB_Focus.TabIndex = 0;
            this.rB_Focus.TabStop = true;
            this.rB_Focus.Text = "计算焦距";
            this.rB_Focus.UseVisualStyleBackColor = true;
            this.rB_Focus.CheckedChanged += new System.EventHandler(this.rB_Focus_CheckedChanged);
            // 
            // rB_WorkDistance
            // 
            this.rB_WorkDistance.AutoSize = true;
            this.rB_WorkDistance.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rB_WorkDistance.Location = new System.Drawing.Point(139, 17);
            this.rB_WorkDistance.Name = "rB_WorkDistance";
            this.rB_WorkDistance.Size = new System.Drawing.Size(124, 25);
            this.rB_WorkDistance.TabIndex = 1;
            this.rB_WorkDistance.TabStop = true;
            this.rB_WorkDistance.Text = "计算工作距离";
            this.rB_WorkDistance.UseVisualStyleBackColor = true;
            this.rB_WorkDistance.CheckedChanged += new System.EventHandler(this.rB_WorkDistance_CheckedChanged);
            // 
            // rB_FOV
            // 
            this.rB_FOV.AutoSize = true;
            this.rB_FOV.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rB_FOV.Location = new System.Drawing.Point(278, 17);
            this.rB_FOV.Name = "rB_FOV";
            this.rB_FOV.Size = new System.Drawing.Size(92, 25);
            this.rB_FOV.TabIndex = 2;
            this.rB_FOV.TabStop = true;
            this.rB_FOV.Text = "计算视野";
            this.rB_FOV.UseVisualStyleBackColor = true;
            this.rB_FOV.CheckedChanged += new System.EventHandler(this.rB_FOV_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(24, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 21);
            this.label1.TabIndex = 3;
            this.label1.Text = "相机芯片大小:";
            // 
            // cb_CameraCCDSize
            // 
            this.cb_CameraCCDSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CameraCCDSize.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_CameraCCDSize.FormattingEnabled = true;
            this.cb_CameraCCDSize.Location = new System.Drawing.Point(139, 47);
            this.cb_CameraCCDSize.Name = "cb_CameraCCDSize";
            this.cb_CameraCCDSize.Size = new System.Drawing.Size(121, 29);
            this.cb_CameraCCDSize.TabIndex = 4;
            this.cb_CameraCCDSize.SelectedIndexChanged += new System.EventHandler(this.cb_CameraCCDSize_SelectedIndexChanged);
            // 
            // nud_FOV_Width
            // 
            this.nud_FOV_Width.BackColor = System.Drawing.SystemColors.Window;
            this.nud_FOV_Width.DecimalPlaces = 1;
            this.nud_FOV_Width.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nud_FOV_Width.Location = new System.Drawing.Point(770, 165);
            this.nud_FOV_Width.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_FOV_Width.Name = "nud_FOV_Width";
            this.nud_FOV_Width.Size = new System.Drawing.Size(76, 31);
            this.nud_FOV_Width.TabIndex = 8;
            // 
            // nud_FOV_Height
            // 
            this.nud_FOV_Height.DecimalPlaces = 1;
            this.nud_FOV_Height.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nud_FOV_Height.Location = new System.Drawing.Point(872, 417);
            this.nud_FOV_Height.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_FOV_Height.Name = "nud_FOV_Height";
            this.nud_FOV_Height.Size = new System.Drawing.Size(83, 31);
            this.nud_FOV_Height.TabIndex = 9;
            // 
            // nud_Len_Focus
            // 
            this.nud_Len_Focus.DecimalPlaces = 1;
            this.nud_Len_Focus.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nud_Len_Focus.Location = new System.Drawing.Point(187, 542);
            this.nud_Len_Focus.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_Len_Focus.Name = "nud_Len_Focus";
            this.nud_Len_Focus.Size = new System.Drawing.Size(78, 31);
            this.nud_Len_Focus.TabIndex = 15;
            // 
            // nud_WorkDistance
            // 
            this.nud_WorkDistance.DecimalPlaces = 1;
            this.nud_WorkDistance.Font = new System.Drawing.Font("SimSun", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.nud_WorkDistance.Location = new System.Drawing.Point(440, 480);
            this.nud_WorkDistance.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_WorkDistance.Name = "nud_WorkDistance";
            this.nud_WorkDistance.Size = new System.Drawing.Size(93, 31);
            this.nud_WorkDistance.TabIndex = 14;
            // 
            // btn_Calculate
            // 
            this.btn_Calculate.BackColor = System.Drawing.Color.YellowGreen;
            this.btn_Calculate.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Calculate.Location = new System.Drawing.Point(741, 20);
            this.btn_Calculate.Name = "btn_Calculate";
            this.btn_Calculate.Size = new System.Drawing.Size(149, 56);
            this.btn_Calculate.TabIndex = 16;
            this.btn_Calculate.Text = "计算";
            this.btn_Calculate.UseVisualStyleBackColor = false;
            this.btn_Calculate.Click += new System.EventHandler(this.btn_Calculate_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 93);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(943, 487);
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // MainForm
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 583);
            this.Controls.Add(this.btn_Calculate);
            this.Controls.Add(this.nud_Len_Focus);
            this.Controls.Add(this.nud_WorkDistance);
            this.Controls.Add(this.nud_FOV_Height);
            this.Controls.Add(this.nud_FOV_Width);
            this.Controls.Add(this.cb_CameraCCDSize);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rB_FOV);
            this.Controls.Add(this.rB_WorkDistance);
            this.Controls.Add(this.rB_Focus);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MainForm";
            this.Text = "Lens Assistant            叶师傅荣誉出品";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nud_FOV_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_FOV_Height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Len_Focus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_WorkDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rB_Focus;
        private System.Windows.Forms.RadioButton rB_WorkDistance;
        private System.Windows.Forms.RadioButton rB_FOV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_CameraCCDSize;
        private System.Windows.Forms.NumericUpDown nud_FOV_Width;
        private System.Windows.Forms.NumericUpDown nud_FOV_Height;
        private System.Windows.Forms.NumericUpDown nud_Len_Focus;
        private System.Windows.Forms.NumericUpDown nud_WorkDistance;
        private System.Windows.Forms.Button btn_Calculate;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
