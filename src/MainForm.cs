/*
 * Computes one lens-setup quantity from the other two: focal length from working distance and
 * field, working distance from focal length and field, or field from focal length and working
 * distance. All three use the relation sensor size / field size = focus / (distance − focus).
 * Selected_Mode and the sensor dimensions CCD_Width and CCD_Height are the shared state. The
 * radio-button handlers set the mode and call Enable_Control, and the sensor-list handler
 * refreshes the dimensions through CCD_Size_Cal and CCD_Size_Selected. On Calculate, all four
 * spinners are read, the current mode's formula runs, and the result goes into the spinner
 * Enable_Control disabled as the output.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lens_Assistant
{
  public partial  class MainForm : Form
    {
     /// <summary>
     /// 当前模式设置
     /// </summary>
        private Mode Selected_Mode;
        /// <summary>
        /// Which quantity Calculate solves for; the field holds FOCUS, the zero value, before
        /// MainForm_Load assigns it.
        /// </summary>
        private enum Mode
        { FOCUS = 0, WORKDISTANCE, FOV };


        /// <summary>
        /// CCD面积
        /// </summary>
          private double CCD_Width = 3.2;//mm
          /// <summary>
          /// Both fields start at the 1/4-inch figures, matching the first list entry, so they hold
          /// a usable sensor before any selection event runs; CCD_Size_Cal later overwrites them
          /// through out parameters.
          /// </summary>
          private double CCD_Height = 2.4;//mm

        /// <summary>
        /// 相机芯片大小
        /// </summary>
        private enum CCD_SIZE
        { SIZE_1_4 = 0, SIZE_1_3, SIZE_1_2_5, SIZE_1_1_8, SIZE_1_2, SIZE_2_3, SIZE_1_1 };

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form  在加载时完成一些初始化设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {

            /*装载CCD 初始化值*/

            this.cb_CameraCCDSize.Items.Add("1/4英寸");
            this.cb_CameraCCDSize.Items.Add("1/3英寸");
            this.cb_CameraCCDSize.Items.Add("1/2.5英寸");
            this.cb_CameraCCDSize.Items.Add("1/1.8英寸");
            this.cb_CameraCCDSize.Items.Add("1/2英寸");
            this.cb_CameraCCDSize.Items.Add("2/3英寸");
            this.cb_CameraCCDSize.Items.Add("1英寸");
            // Moving from no selection to index 0 raises SelectedIndexChanged, which runs
            // CCD_Size_Cal and loads the 1/4-inch dimensions.
            this.cb_CameraCCDSize.SelectedIndex = 0;

            /*计算类型初始值*/
            Selected_Mode = Mode.FOCUS;
            // Checking the radio raises its CheckedChanged, which calls Enable_Control and gives
            // the spinners their first enabled state and colours; assigning Selected_Mode alone
            // would not.
            this.rB_Focus.Checked = true;
        }

        /// <summary>
        /// 计算焦距
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rB_Focus_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the radio a sibling unchecks, so this test keeps the
            // cleared radio's handler from overwriting the mode.
            if (rB_Focus.Checked)
            {
                Selected_Mode = Mode.FOCUS;
                Enable_Control(Selected_Mode);
            }
        }
        private void rB_WorkDistance_CheckedChanged(object sender, EventArgs e)
        {
            if (rB_WorkDistance.Checked)
            {
                Selected_Mode = Mode.WORKDISTANCE;
                Enable_Control(Selected_Mode);
            }
        }
        private void rB_FOV_CheckedChanged(object sender, EventArgs e)
        {
            if (rB_FOV.Checked)
            {
                Selected_Mode = Mode.FOV;
                Enable_Control(Selected_Mode);
            }
        }


        /// <summary>
        /// 根据选择的类型，更改可视区域
        /// </summary>
        /// <param name="_mode">枚举类型</param>
        private void Enable_Control(Mode _mode)
        {
            // The quantity being solved is disabled and white so it cannot be typed into, while
            // the known inputs are enabled and GreenYellow; FOV mode treats width and height as
            // one output pair. Calculate still writes into the disabled spinner, because Value can
            // be set from code whatever Enabled is.
            switch (_mode)
            {
                case Mode.FOCUS:
                    this.nud_Len_Focus.Enabled = false;
                    this.nud_Len_Focus.BackColor = Color.White;
                    this.nud_WorkDistance.Enabled = true;
                    this.nud_WorkDistance.BackColor = Color.GreenYellow;
                    this.nud_FOV_Width.Enabled = true;
                    this.nud_FOV_Width.BackColor = Color.GreenYellow;
                    this.nud_FOV_Height.Enabled = true;
                    this.nud_FOV_Height.BackColor = Color.GreenYellow;
                    break;
                case Mode.WORKDISTANCE:
                    this.nud_Len_Focus.Enabled = true;
                    this.nud_Len_Focus.BackColor = Color.GreenYellow;
                    this.nud_WorkDistance.Enabled = false;
                    this.nud_WorkDistance.BackColor = Color.White;
                    this.nud_FOV_Width.Enabled = true;
                    this.nud_FOV_Width.BackColor = Color.GreenYellow;
                    this.nud_FOV_Height.Enabled = true;
                    this.nud_FOV_Height.BackColor = Color.GreenYellow;
                    break;
                case Mode.FOV:
                    this.nud_Len_Focus.Enabled = true;
                    this.nud_Len_Focus.BackColor = Color.GreenYellow;
                    this.nud_WorkDistance.Enabled = true;
                    this.nud_WorkDistance.BackColor = Color.GreenYellow;
                    this.nud_FOV_Width.Enabled = false;
                    this.nud_FOV_Width.BackColor = Color.White;
                    this.nud_FOV_Height.Enabled = false;
                    this.nud_FOV_Height.BackColor = Color.White;
                    break;
                default:
                    break;
            }
        

        }


        /// <summary>
        /// 选择相机类型 
        /// </summary>
        /// <param name="size"></param>
        private void CCD_Size_Selected(CCD_SIZE size, out double _CCD_Width, out double _CCD_Height)
        {
            // Out parameters must be assigned on every path; each case, including default, then
            // replaces these zeros.
            _CCD_Width = 0;
            _CCD_Height = 0;

            switch (size)
            {
                case CCD_SIZE.SIZE_1_4://1/4"
                    _CCD_Width = 3.2;
                    _CCD_Height = 2.4;
                    break;
                case CCD_SIZE.SIZE_1_3://1/3"
                    _CCD_Width = 4.8;
                    _CCD_Height = 3.6;
                    break;
                case CCD_SIZE.SIZE_1_2_5://1/2.5"
                    _CCD_Width = 5.76;
                    _CCD_Height = 4.29;
                    break;
                case CCD_SIZE.SIZE_1_1_8://1/1.8"
                    _CCD_Width = 7.176;
                    _CCD_Height = 5.319;
                    break;
                case CCD_SIZE.SIZE_1_2://1/2"
                    _CCD_Width = 6.4;
                    _CCD_Height = 4.8;
                    break;
                case CCD_SIZE.SIZE_2_3://2/3"
                    _CCD_Width = 8.8;
                    _CCD_Height = 6.6;
                    break;
                case CCD_SIZE.SIZE_1_1://1"
                    _CCD_Width = 12.8;
                    _CCD_Height = 9.6;
                    break;
                default:
                    _CCD_Width = 3.2;
                    _CCD_Height = 2.4;
                    break;
            }
        }

        /// <summary>
        /// 计算接口
        /// </summary>
        private void CCD_Size_Cal()
        {
            // SelectedIndex is −1 when nothing is selected, and Items[-1] would throw.
            if (this.cb_CameraCCDSize.SelectedIndex < 0) return;

            // new CCD_SIZE() is SIZE_1_4, the zero value; every branch below reassigns it.
            CCD_SIZE  temp = new CCD_SIZE();

            // Maps by entry text rather than index, so the list order built in MainForm_Load need
            // not follow the enum order, but any text without a matching case becomes 1/4 inch.
            switch (this.cb_CameraCCDSize.Items[this.cb_CameraCCDSize.SelectedIndex].ToString())
            {

                case "1/4英寸":
                    temp = CCD_SIZE.SIZE_1_4;
                    break;
                case "1/3英寸":
                    temp = CCD_SIZE.SIZE_1_3;
                    break;
                case "1/2.5英寸":
                    temp = CCD_SIZE.SIZE_1_2_5;
                    break;
                case "1/2英寸":
                    temp = CCD_SIZE.SIZE_1_2;
                    break;
                case "1/1.8英寸":
                    temp = CCD_SIZE.SIZE_1_1_8;
                    break;
                case "2/3英寸":
                    temp = CCD_SIZE.SIZE_2_3;
                    break;
                case "1英寸":
                    temp = CCD_SIZE.SIZE_1_1;
                    break;
                default:
                    temp = CCD_SIZE.SIZE_1_4;
                    break;
            }

            // The out arguments write straight into CCD_Width and CCD_Height, which
            // btn_Calculate_Click reads on its next click.
            CCD_Size_Selected(temp, out CCD_Width, out CCD_Height);

        }


        /// <summary>
        /// 选择相机芯片大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_CameraCCDSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            CCD_Size_Cal();
        }

        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Calculate_Click(object sender, EventArgs e)
        {
            // All four spinners are read whatever the mode; the output spinner's old value is read
            // too, and the chosen case ignores it.
            double FOV_W = Convert.ToDouble(this.nud_FOV_Width.Value);
            double FOV_H = Convert.ToDouble(this.nud_FOV_Height.Value);
            double focus = Convert.ToDouble(this.nud_Len_Focus.Value);
            double WD = Convert.ToDouble(this.nud_WorkDistance.Value);

            switch (Selected_Mode)
            {
                case Mode.FOCUS:
                    double foc = 0.0;
                    // Per-axis field-to-sensor ratios: the axis with the larger ratio gives the
                    // shorter focal length, so the requested field fits on both axes.
                    double result_1 = FOV_W / CCD_Width;
                    double result_2 = FOV_H / CCD_Height;
                    /*比例要求同步一致,减轻视场变形*/
                    if (result_1 >= result_2) 
                    {
                        // Example with the 1/4-inch sensor: field 32 × 24 gives ratios 10 and 10,
                        // so the width branch runs, and WD 110 yields 3.2 × 110 / 35.2 = 10.
                        foc = CCD_Width * WD / (FOV_W + CCD_Width);
                    }
                    else
                    {
                        foc = CCD_Height * WD / (FOV_H + CCD_Height);
                    }
                    this.nud_Len_Focus.Value = Convert.ToDecimal(foc);
                    break;
                case Mode.WORKDISTANCE:
                    double wod = 0;
                    double result1 = FOV_W / CCD_Width; //计算放大倍率
                    double result2 = FOV_H / CCD_Height;
                    /*比例要求同步一致,减轻视场变形*/
                    if (result1 >= result2)
                    {

                        // This inverts the focal-length formula: 10 × (32 + 3.2) / 3.2 = 110
                        // reproduces the example above, and the larger ratio again gives the
                        // larger distance so both axes fit.
                        wod = focus * (FOV_W + CCD_Width) / (CCD_Width);
                    }
                    else
                    {

                        wod = focus * (FOV_H + CCD_Height) / (CCD_Height);
                    }
                    // Setting NumericUpDown.Value above Maximum (10000 in the designer) throws
                    // ArgumentOutOfRangeException, so an oversized result is reported instead and
                    // the spinner keeps its old value.
                    if (wod > (double)this.nud_WorkDistance.Maximum)
                    {
                        MessageBox.Show("计算结果超出范围");
                        break;
                    }
                    this.nud_WorkDistance.Value = Convert.ToDecimal(wod);
                    break;
                case Mode.FOV:

                    double fov_w = 0;
                    double fov_h = 0;
                    // Same relation solved for the field: 3.2 × (110 − 10) / 10 = 32 wide and 2.4
                    // × 100 / 10 = 24 high, closing the example round trip; one shared
                    // magnification keeps the sensor's aspect ratio.
                    fov_w = CCD_Width * (WD - focus) / focus;
                    fov_h = CCD_Height * (WD - focus) / focus;
                    // A zero focus or a distance shorter than the focus gives no real field. Every
                    // sensor is wider than high, so fov_w is the larger side.
                    if (focus <= 0 || WD < focus || fov_w > (double)this.nud_FOV_Width.Maximum)
                    {
                        MessageBox.Show("计算结果超出范围");
                        break;
                    }
                    this.nud_FOV_Width.Value = Convert.ToDecimal(fov_w);
                    this.nud_FOV_Height.Value = Convert.ToDecimal(fov_h);
                    break;
                default:
                    MessageBox.Show("请选择模式");
                    break;
            }

        }
    }
}
