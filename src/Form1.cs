/*
 * Main window of the configurator. It holds the chip picker, the port tabs with their per-pin
 * combo boxes and the clock controls, and it joins the generated C text into one startup file.
 * Picking a chip records its list index, retitles the window, shows the GPIO tabs and the clock
 * checkbox, enables the Preview menu item and unticks every section checkbox. Preview calls
 * Out_String_file, which gathers the per-port strings and the clock text held in V into
 * V.Out_string, shows the result read-only in a new Form_Preview window, and then empties the
 * three output strings. Out_String_file must run before V.Out_string is read. The strings must be
 * emptied between runs because some of them are built with +=.
 */
namespace Wiz_ARM
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Zero-based index of the chip chosen in cb_CPU_sel, copied on every selection change. If
        /// the selection is cleared it becomes -1, since SelectedIndex reports -1 when nothing is
        /// selected.
        /// </summary>
        private int mod_cpu;
        private bool flag_rcc = false;
        /// <summary>
        /// Eight integer fields declared together. C# starts them at zero until some code assigns
        /// them, unlike f_hsi further down, which has its own start value.
        /// </summary>
        private int f_sysclk, f_input, f_apb1, f_apb2, f_pllclk, f_hclk, f_adc, f_usb;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox cb_CPU_sel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button but_exit;
        /// <summary>
        /// Enabled and made visible by cb_CPU_sel_SelectedIndexChanged each time a chip is picked,
        /// so the per-pin pages are usable once a chip has been chosen.
        /// </summary>
        private System.Windows.Forms.TabControl tab_gpio;
        private System.Windows.Forms.TabPage tab_gpioA;
        private System.Windows.Forms.TabPage tab_gpioB;
        private System.Windows.Forms.TabPage tab_gpioC;
        private System.Windows.Forms.TabPage tab_gpioD;
        private System.Windows.Forms.TabPage tab_gpioE;
        /// <summary>
        /// One checkbox per port, A to E. Out_String_file writes the GPIO_Configuration header only
        /// when at least one of these is ticked. Picking a chip unticks all five, so each new chip
        /// starts with no port selected.
        /// </summary>
        private System.Windows.Forms.CheckBox chBox_A;
        private System.Windows.Forms.CheckBox chBox_B;
        private System.Windows.Forms.CheckBox chBox_C;
        private System.Windows.Forms.CheckBox chBox_D;
        private System.Windows.Forms.CheckBox chBox_E;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem файлToolStripMenuItem;
        /// <summary>
        /// Each pin pairs a combo box cb_gpXN with a label l_gpXN, for N from 0 to 15 and port
        /// letter X from a to e, giving 80 pairs across the five ports.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_gpa0;
        private System.Windows.Forms.Label l_gpa0;
        private System.Windows.Forms.Label l_gpa1;
        private System.Windows.Forms.ComboBox cb_gpa1;
        private System.Windows.Forms.Label l_gpa7;
        private System.Windows.Forms.ComboBox cb_gpa7;
        private System.Windows.Forms.Label l_gpa6;
        private System.Windows.Forms.ComboBox cb_gpa6;
        private System.Windows.Forms.Label l_gpa5;
        private System.Windows.Forms.ComboBox cb_gpa5;
        private System.Windows.Forms.Label l_gpa4;
        private System.Windows.Forms.ComboBox cb_gpa4;
        private System.Windows.Forms.Label l_gpa3;
        private System.Windows.Forms.ComboBox cb_gpa3;
        private System.Windows.Forms.Label l_gpa2;
        private System.Windows.Forms.ComboBox cb_gpa2;
        private System.Windows.Forms.Label l_gpa15;
        private System.Windows.Forms.ComboBox cb_gpa15;
        private System.Windows.Forms.Label l_gpa14;
        private System.Windows.Forms.ComboBox cb_gpa14;
        private System.Windows.Forms.Label l_gpa13;
        private System.Windows.Forms.ComboBox cb_gpa13;
        private System.Windows.Forms.Label l_gpa12;
        private System.Windows.Forms.ComboBox cb_gpa12;
        private System.Windows.Forms.Label l_gpa11;
        private System.Windows.Forms.ComboBox cb_gpa11;
        private System.Windows.Forms.Label l_gpa10;
        private System.Windows.Forms.ComboBox cb_gpa10;
        private System.Windows.Forms.Label l_gpa9;
        private System.Windows.Forms.ComboBox cb_gpa9;
        private System.Windows.Forms.Label l_gpa8;
        private System.Windows.Forms.ComboBox cb_gpa8;
        private System.Windows.Forms.Label l_gpb15;
        private System.Windows.Forms.ComboBox cb_gpb15;
        private System.Windows.Forms.Label l_gpb14;
        private System.Windows.Forms.ComboBox cb_gpb14;
        private System.Windows.Forms.Label l_gpb13;
        private System.Windows.Forms.ComboBox cb_gpb13;
        private System.Windows.Forms.Label l_gpb12;
        private System.Windows.Forms.ComboBox cb_gpb12;
        private System.Windows.Forms.Label l_gpb11;
        private System.Windows.Forms.ComboBox cb_gpb11;
        private System.Windows.Forms.Label l_gpb10;
        private System.Windows.Forms.ComboBox cb_gpb10;
        private System.Windows.Forms.Label l_gpb9;
        private System.Windows.Forms.ComboBox cb_gpb9;
        private System.Windows.Forms.Label l_gpb8;
        private System.Windows.Forms.ComboBox cb_gpb8;
        private System.Windows.Forms.Label l_gpb7;
        private System.Windows.Forms.ComboBox cb_gpb7;
        private System.Windows.Forms.Label l_gpb6;
        private System.Windows.Forms.ComboBox cb_gpb6;
        private System.Windows.Forms.Label l_gpb5;
        private System.Windows.Forms.ComboBox cb_gpb5;
        private System.Windows.Forms.Label l_gpb4;
        private System.Windows.Forms.ComboBox cb_gpb4;
        private System.Windows.Forms.Label l_gpb3;
        private System.Windows.Forms.ComboBox cb_gpb3;
        private System.Windows.Forms.Label l_gpb2;
        private System.Windows.Forms.ComboBox cb_gpb2;
        private System.Windows.Forms.Label l_gpb1;
        private System.Windows.Forms.ComboBox cb_gpb1;
        private System.Windows.Forms.Label l_gpb0;
        private System.Windows.Forms.ComboBox cb_gpb0;
        private System.Windows.Forms.Label l_gpc15;
        private System.Windows.Forms.ComboBox cb_gpc15;
        private System.Windows.Forms.Label l_gpc14;
        private System.Windows.Forms.ComboBox cb_gpc14;
        private System.Windows.Forms.Label l_gpc13;
        private System.Windows.Forms.ComboBox cb_gpc13;
        private System.Windows.Forms.Label l_gpc12;
        private System.Windows.Forms.ComboBox cb_gpc12;
        private System.Windows.Forms.Label l_gpc11;
        private System.Windows.Forms.ComboBox cb_gpc11;
        private System.Windows.Forms.Label l_gpc10;
        private System.Windows.Forms.ComboBox cb_gpc10;
        private System.Windows.Forms.Label l_gpc9;
        private System.Windows.Forms.ComboBox cb_gpc9;
        private System.Windows.Forms.Label l_gpc8;
        private System.Windows.Forms.ComboBox cb_gpc8;
        private System.Windows.Forms.Label l_gpc7;
        private System.Windows.Forms.ComboBox cb_gpc7;
        private System.Windows.Forms.Label l_gpc6;
        private System.Windows.Forms.ComboBox cb_gpc6;
        private System.Windows.Forms.Label l_gpc5;
        private System.Windows.Forms.ComboBox cb_gpc5;
        private System.Windows.Forms.Label l_gpc4;
        private System.Windows.Forms.ComboBox cb_gpc4;
        private System.Windows.Forms.Label l_gpc3;
        private System.Windows.Forms.ComboBox cb_gpc3;
        private System.Windows.Forms.Label l_gpc2;
        private System.Windows.Forms.ComboBox cb_gpc2;
        private System.Windows.Forms.Label l_gpc1;
        private System.Windows.Forms.ComboBox cb_gpc1;
        private System.Windows.Forms.Label l_gpc0;
        private System.Windows.Forms.ComboBox cb_gpc0;
        private System.Windows.Forms.Label l_gpd15;
        private System.Windows.Forms.ComboBox cb_gpd15;
        private System.Windows.Forms.Label l_gpd14;
        private System.Windows.Forms.ComboBox cb_gpd14;
        private System.Windows.Forms.Label l_gpd13;
        private System.Windows.Forms.ComboBox cb_gpd13;
        private System.Windows.Forms.Label l_gpd12;
        private System.Windows.Forms.ComboBox cb_gpd12;
        private System.Windows.Forms.Label l_gpd11;
        private System.Windows.Forms.ComboBox cb_gpd11;
        private System.Windows.Forms.Label l_gpd10;
        private System.Windows.Forms.ComboBox cb_gpd10;
        private System.Windows.Forms.Label l_gpd9;
        private System.Windows.Forms.ComboBox cb_gpd9;
        private System.Windows.Forms.Label l_gpd8;
        private System.Windows.Forms.ComboBox cb_gpd8;
        private System.Windows.Forms.Label l_gpd7;
        private System.Windows.Forms.ComboBox cb_gpd7;
        private System.Windows.Forms.Label l_gpd6;
        private System.Windows.Forms.ComboBox cb_gpd6;
        private System.Windows.Forms.Label l_gpd5;
        private System.Windows.Forms.ComboBox cb_gpd5;
        private System.Windows.Forms.Label l_gpd4;
        private System.Windows.Forms.ComboBox cb_gpd4;
        private System.Windows.Forms.Label l_gpd3;
        private System.Windows.Forms.ComboBox cb_gpd3;
        private System.Windows.Forms.Label l_gpd2;
        private System.Windows.Forms.ComboBox cb_gpd2;
        private System.Windows.Forms.Label l_gpd1;
        private System.Windows.Forms.ComboBox cb_gpd1;
        private System.Windows.Forms.Label l_gpd0;
        private System.Windows.Forms.ComboBox cb_gpd0;
        private System.Windows.Forms.Label l_gpe15;
        private System.Windows.Forms.ComboBox cb_gpe15;
        private System.Windows.Forms.Label l_gpe14;
        private System.Windows.Forms.ComboBox cb_gpe14;
        private System.Windows.Forms.Label l_gpe13;
        private System.Windows.Forms.ComboBox cb_gpe13;
        private System.Windows.Forms.Label l_gpe12;
        private System.Windows.Forms.ComboBox cb_gpe12;
        private System.Windows.Forms.Label l_gpe11;
        private System.Windows.Forms.ComboBox cb_gpe11;
        private System.Windows.Forms.Label l_gpe10;
        private System.Windows.Forms.ComboBox cb_gpe10;
        private System.Windows.Forms.Label l_gpe9;
        private System.Windows.Forms.ComboBox cb_gpe9;
        private System.Windows.Forms.Label l_gpe8;
        private System.Windows.Forms.ComboBox cb_gpe8;
        private System.Windows.Forms.Label l_gpe7;
        private System.Windows.Forms.ComboBox cb_gpe7;
        private System.Windows.Forms.Label l_gpe6;
        private System.Windows.Forms.ComboBox cb_gpe6;
        private System.Windows.Forms.Label l_gpe5;
        private System.Windows.Forms.ComboBox cb_gpe5;
        private System.Windows.Forms.Label l_gpe4;
        private System.Windows.Forms.ComboBox cb_gpe4;
        private System.Windows.Forms.Label l_gpe3;
        private System.Windows.Forms.ComboBox cb_gpe3;
        private System.Windows.Forms.Label l_gpe2;
        private System.Windows.Forms.ComboBox cb_gpe2;
        private System.Windows.Forms.Label l_gpe1;
        private System.Windows.Forms.ComboBox cb_gpe1;
        private System.Windows.Forms.Label l_gpe0;
        private System.Windows.Forms.ComboBox cb_gpe0;
        /// <summary>
        /// A second set of sixteen boxes per port, named with a 2 placed before the pin number.
        /// cb_gpa20 to cb_gpa215 follow the 0 to 15 numbering, so cb_gpa215 is the sixteenth box of
        /// this set, not a 215th item.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_gpa20;
        private System.Windows.Forms.ComboBox cb_gpa215;
        private System.Windows.Forms.ComboBox cb_gpa214;
        private System.Windows.Forms.ComboBox cb_gpa213;
        private System.Windows.Forms.ComboBox cb_gpa212;
        private System.Windows.Forms.ComboBox cb_gpa211;
        private System.Windows.Forms.ComboBox cb_gpa210;
        private System.Windows.Forms.ComboBox cb_gpa29;
        private System.Windows.Forms.ComboBox cb_gpa28;
        private System.Windows.Forms.ComboBox cb_gpa27;
        private System.Windows.Forms.ComboBox cb_gpa26;
        private System.Windows.Forms.ComboBox cb_gpa25;
        private System.Windows.Forms.ComboBox cb_gpa24;
        private System.Windows.Forms.ComboBox cb_gpa23;
        private System.Windows.Forms.ComboBox cb_gpa22;
        private System.Windows.Forms.ComboBox cb_gpa21;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox18;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBox22;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox24;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox25;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox26;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox27;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox cb_gpb215;
        private System.Windows.Forms.ComboBox cb_gpb214;
        private System.Windows.Forms.ComboBox cb_gpb213;
        private System.Windows.Forms.ComboBox cb_gpb212;
        private System.Windows.Forms.ComboBox cb_gpb211;
        private System.Windows.Forms.ComboBox cb_gpb210;
        private System.Windows.Forms.ComboBox cb_gpb29;
        private System.Windows.Forms.ComboBox cb_gpb28;
        private System.Windows.Forms.ComboBox cb_gpb27;
        private System.Windows.Forms.ComboBox cb_gpb26;
        private System.Windows.Forms.ComboBox cb_gpb25;
        private System.Windows.Forms.ComboBox cb_gpb24;
        private System.Windows.Forms.ComboBox cb_gpb23;
        private System.Windows.Forms.ComboBox cb_gpb22;
        private System.Windows.Forms.ComboBox cb_gpb21;
        private System.Windows.Forms.ComboBox cb_gpb20;
        private System.Windows.Forms.ComboBox cb_gpc215;
        private System.Windows.Forms.ComboBox cb_gpc214;
        private System.Windows.Forms.ComboBox cb_gpc213;
        private System.Windows.Forms.ComboBox cb_gpc212;
        private System.Windows.Forms.ComboBox cb_gpc211;
        private System.Windows.Forms.ComboBox cb_gpc210;
        private System.Windows.Forms.ComboBox cb_gpc29;
        private System.Windows.Forms.ComboBox cb_gpc28;
        private System.Windows.Forms.ComboBox cb_gpc27;
        private System.Windows.Forms.ComboBox cb_gpc26;
        private System.Windows.Forms.ComboBox cb_gpc25;
        private System.Windows.Forms.ComboBox cb_gpc24;
        private System.Windows.Forms.ComboBox cb_gpc23;
        private System.Windows.Forms.ComboBox cb_gpc22;
        private System.Windows.Forms.ComboBox cb_gpc21;
        private System.Windows.Forms.ComboBox cb_gpc20;
        private System.Windows.Forms.ComboBox cb_gpd215;
        private System.Windows.Forms.ComboBox cb_gpd214;
        private System.Windows.Forms.ComboBox cb_gpd213;
        private System.Windows.Forms.ComboBox cb_gpd212;
        private System.Windows.Forms.ComboBox cb_gpd211;
        private System.Windows.Forms.ComboBox cb_gpd210;
        private System.Windows.Forms.ComboBox cb_gpd29;
        private System.Windows.Forms.ComboBox cb_gpd28;
        private System.Windows.Forms.ComboBox cb_gpd27;
        private System.Windows.Forms.ComboBox cb_gpd26;
        private System.Windows.Forms.ComboBox cb_gpd25;
        private System.Windows.Forms.ComboBox cb_gpd24;
        private System.Windows.Forms.ComboBox cb_gpd23;
        private System.Windows.Forms.ComboBox cb_gpd22;
        private System.Windows.Forms.ComboBox cb_gpd21;
        private System.Windows.Forms.ComboBox cb_gpd20;
        private System.Windows.Forms.ComboBox cb_gpe215;
        private System.Windows.Forms.ComboBox cb_gpe214;
        private System.Windows.Forms.ComboBox cb_gpe213;
        private System.Windows.Forms.ComboBox cb_gpe212;
        private System.Windows.Forms.ComboBox cb_gpe211;
        private System.Windows.Forms.ComboBox cb_gpe210;
        private System.Windows.Forms.ComboBox cb_gpe29;
        private System.Windows.Forms.ComboBox cb_gpe28;
        private System.Windows.Forms.ComboBox cb_gpe27;
        private System.Windows.Forms.ComboBox cb_gpe26;
        private System.Windows.Forms.ComboBox cb_gpe25;
        private System.Windows.Forms.ComboBox cb_gpe24;
        private System.Windows.Forms.ComboBox cb_gpe23;
        private System.Windows.Forms.ComboBox cb_gpe22;
        private System.Windows.Forms.ComboBox cb_gpe21;
        private System.Windows.Forms.ComboBox cb_gpe20;
        private System.Windows.Forms.Button but_res_pa;
        /// <summary>
        /// A third set, named with a 3 before the pin number in the same way, again sixteen boxes
        /// per port. cb_gpa315 follows the same 0 to 15 numbering.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_gpa36;
        private System.Windows.Forms.ComboBox cb_gpa35;
        private System.Windows.Forms.ComboBox cb_gpa34;
        private System.Windows.Forms.ComboBox cb_gpa33;
        private System.Windows.Forms.ComboBox cb_gpa32;
        private System.Windows.Forms.ComboBox cb_gpa31;
        private System.Windows.Forms.ComboBox cb_gpa30;
        private System.Windows.Forms.ComboBox cb_gpa37;
        private System.Windows.Forms.ComboBox cb_gpa315;
        private System.Windows.Forms.ComboBox cb_gpa314;
        private System.Windows.Forms.ComboBox cb_gpa313;
        private System.Windows.Forms.ComboBox cb_gpa312;
        private System.Windows.Forms.ComboBox cb_gpa311;
        private System.Windows.Forms.ComboBox cb_gpa310;
        private System.Windows.Forms.ComboBox cb_gpa39;
        private System.Windows.Forms.ComboBox cb_gpa38;
        private System.Windows.Forms.ComboBox cb_gpb315;
        private System.Windows.Forms.ComboBox cb_gpb314;
        private System.Windows.Forms.ComboBox cb_gpb313;
        private System.Windows.Forms.ComboBox cb_gpb312;
        private System.Windows.Forms.ComboBox cb_gpb311;
        private System.Windows.Forms.ComboBox cb_gpb310;
        private System.Windows.Forms.ComboBox cb_gpb39;
        private System.Windows.Forms.ComboBox cb_gpb38;
        private System.Windows.Forms.ComboBox cb_gpb37;
        private System.Windows.Forms.ComboBox cb_gpb36;
        private System.Windows.Forms.ComboBox cb_gpb35;
        private System.Windows.Forms.ComboBox cb_gpb34;
        private System.Windows.Forms.ComboBox cb_gpb33;
        private System.Windows.Forms.ComboBox cb_gpb32;
        private System.Windows.Forms.ComboBox cb_gpb31;
        private System.Windows.Forms.ComboBox cb_gpb30;
        private System.Windows.Forms.ComboBox cb_gpc315;
        private System.Windows.Forms.ComboBox cb_gpc314;
        private System.Windows.Forms.ComboBox cb_gpc313;
        private System.Windows.Forms.ComboBox cb_gpc312;
        private System.Windows.Forms.ComboBox cb_gpc311;
        private System.Windows.Forms.ComboBox cb_gpc310;
        private System.Windows.Forms.ComboBox cb_gpc39;
        private System.Windows.Forms.ComboBox cb_gpc38;
        private System.Windows.Forms.ComboBox cb_gpc37;
        private System.Windows.Forms.ComboBox cb_gpc36;
        private System.Windows.Forms.ComboBox cb_gpc35;
        private System.Windows.Forms.ComboBox cb_gpc34;
        private System.Windows.Forms.ComboBox cb_gpc33;
        private System.Windows.Forms.ComboBox cb_gpc32;
        private System.Windows.Forms.ComboBox cb_gpc31;
        private System.Windows.Forms.ComboBox cb_gpc30;
        private System.Windows.Forms.ComboBox cb_gpd315;
        private System.Windows.Forms.ComboBox cb_gpd314;
        private System.Windows.Forms.ComboBox cb_gpd313;
        private System.Windows.Forms.ComboBox cb_gpd312;
        private System.Windows.Forms.ComboBox cb_gpd311;
        private System.Windows.Forms.ComboBox cb_gpd310;
        private System.Windows.Forms.ComboBox cb_gpd39;
        private System.Windows.Forms.ComboBox cb_gpd38;
        private System.Windows.Forms.ComboBox cb_gpd37;
        private System.Windows.Forms.ComboBox cb_gpd36;
        private System.Windows.Forms.ComboBox cb_gpd35;
        private System.Windows.Forms.ComboBox cb_gpd34;
        private System.Windows.Forms.ComboBox cb_gpd33;
        private System.Windows.Forms.ComboBox cb_gpd32;
        private System.Windows.Forms.ComboBox cb_gpd31;
        private System.Windows.Forms.ComboBox cb_gpd30;
        private System.Windows.Forms.ComboBox cb_gpe315;
        private System.Windows.Forms.ComboBox cb_gpe314;
        private System.Windows.Forms.ComboBox cb_gpe313;
        private System.Windows.Forms.ComboBox cb_gpe312;
        private System.Windows.Forms.ComboBox cb_gpe311;
        private System.Windows.Forms.ComboBox cb_gpe310;
        private System.Windows.Forms.ComboBox cb_gpe39;
        private System.Windows.Forms.ComboBox cb_gpe38;
        private System.Windows.Forms.ComboBox cb_gpe37;
        private System.Windows.Forms.ComboBox cb_gpe36;
        private System.Windows.Forms.ComboBox cb_gpe35;
        private System.Windows.Forms.ComboBox cb_gpe34;
        private System.Windows.Forms.ComboBox cb_gpe33;
        private System.Windows.Forms.ComboBox cb_gpe32;
        private System.Windows.Forms.ComboBox cb_gpe31;
        private System.Windows.Forms.ComboBox cb_gpe30;
        private System.Windows.Forms.Button but_res_pb;
        private System.Windows.Forms.Button but_res_pc;
        private System.Windows.Forms.Button but_res_pd;
        private System.Windows.Forms.Button but_res_pe;
        private System.Windows.Forms.Button but_pa_save;
        private System.Windows.Forms.Button but_pb_save;
        private System.Windows.Forms.Button but_pc_save;
        private System.Windows.Forms.Button but_pd_save;
        private System.Windows.Forms.Button but_pe_save;
        /// <summary>
        /// Enabled by cb_CPU_sel_SelectedIndexChanged, so a preview can be asked for once a chip
        /// has been picked.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem previewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tab_rcc;
        /// <summary>
        /// Gate for the clock section. Out_String_file copies V.Out_RCC into the output only while
        /// this box is ticked. Picking a chip makes it visible and unticks it.
        /// </summary>
        private System.Windows.Forms.CheckBox ch_rccen;
        private System.Windows.Forms.CheckBox ch_HSEen;
        private System.Windows.Forms.ComboBox cb_rcc_fe;
        private System.Windows.Forms.ComboBox cb_rcc_ssysclk;
        private System.Windows.Forms.Label lbl_rcc_sysclk;
        private System.Windows.Forms.CheckBox ch_pllen;
        private System.Windows.Forms.ComboBox cb_rcc_plmn;
        private System.Windows.Forms.ComboBox cb_rcc_pllsrc;
        private System.Windows.Forms.ComboBox cb_rcc_pllxtpre;
        private System.Windows.Forms.Label lbl_rcc_pllsrc;
        private System.Windows.Forms.Label lbl_rcc_pllxtpre;
        private System.Windows.Forms.CheckBox ch_rcc_csson;
        private System.Windows.Forms.Label lbl_rcc_sws;
        private System.Windows.Forms.ComboBox cb_rcc_ahb;
        private System.Windows.Forms.Label lbl_rcc_ahbs;
        private System.Windows.Forms.ComboBox cb_rcc_apb2;
        private System.Windows.Forms.Label lbl_rcc_apb2s;
        private System.Windows.Forms.ComboBox cb_rcc_apb1;
        private System.Windows.Forms.Label lbl_rcc_apb1s;
        private System.Windows.Forms.ComboBox cb_rcc_adcpre;
        private System.Windows.Forms.Label lbl_rcc_adcpres;
        private System.Windows.Forms.ComboBox cb_rcc_usbpre;
        private System.Windows.Forms.Label lbl_rcc_usbpres;
        private System.Windows.Forms.ComboBox cb_rcc_mco;
        private System.Windows.Forms.Label lbl_rcc_mcocs;
        private System.Windows.Forms.Label lbl_rcc_sysclkf;
        private System.Windows.Forms.Label lbl_rcc_ahbf;
        private System.Windows.Forms.Label lbl_rcc_apb2f;
        private System.Windows.Forms.Label lbl_rcc_apb1f;
        private System.Windows.Forms.Label lbl_rcc_adcpref;
        private System.Windows.Forms.Label lbl_rcc_usbpref;
        private System.Windows.Forms.Label lbl_rcc_mcof;
        private System.Windows.Forms.Button but_rcc_reset;
        private System.Windows.Forms.Button but_rcc_code;
        private System.Windows.Forms.Label lbl_rcc_prediv2;
        private System.Windows.Forms.ComboBox cb_rcc_prediv2;
        private System.Windows.Forms.ComboBox cb_rcc_pll3;
        private System.Windows.Forms.CheckBox ch_rcc_pll3;
        private System.Windows.Forms.ComboBox cb_rcc_pll2;
        private System.Windows.Forms.CheckBox ch_rcc_pll2;
        private System.Windows.Forms.Label lbl_rcc_prediv1;
        private System.Windows.Forms.ComboBox cb_rcc_prediv1;
        private System.Windows.Forms.ComboBox cb_rcc_i2s3s;
        private System.Windows.Forms.Label lbl_rcc_i2s3;
        private System.Windows.Forms.ComboBox cb_rcc_i2s2s;
        private System.Windows.Forms.Label lbl_rcc_i2s2;
        private System.Windows.Forms.Label lbl_rcc_i2s3f;
        private System.Windows.Forms.Label lbl_rcc_i2s2f;
        private System.Windows.Forms.Label lbl_rcc_error;
        /// <summary>
        /// Given 8000000 as its start value. It is the only f_ field with an initializer; the eight
        /// above stay zero until some code assigns them.
        /// </summary>
        private int f_hsi = 8000000;

        /// <summary>
        /// mod_cpu keeps its default of zero until cb_CPU_sel_SelectedIndexChanged first runs.
        /// </summary>
        public Form1()
        {
            // Creates and lays out the controls declared above. Every field that the handlers
            // below touch is assigned here, before any event can fire.
            InitializeComponent();
        }

        /// <summary>
        /// Runs on each change of the chip list selection and puts the form into a fresh state for
        /// that chip. It records the index, retitles the window, opens the GPIO tabs and the clock
        /// checkbox, enables Preview, and unticks the clock box and all five port boxes.
        /// </summary>
        private void cb_CPU_sel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            mod_cpu = cb_CPU_sel.SelectedIndex;
            // SelectedItem is joined as an object, so the title shows its ToString text. With
            // nothing selected it is null, and the title simply ends after the dash.
            this.Text = "wiz ARM for - " + cb_CPU_sel.SelectedItem;
            // Both Enabled and Visible are set, so the tabs become shown and usable whatever state
            // they had before.
            tab_gpio.Enabled = true;
            tab_gpio.Visible = true;
            ch_rccen.Visible = true;
            previewToolStripMenuItem.Enabled = true;
            // Setting Checked from code raises CheckedChanged whenever the value actually changes,
            // just as a user click does. Any handlers on these six boxes therefore run during this
            // reset.
            ch_rccen.Checked = false;
            chBox_A.Checked = false;
            chBox_B.Checked = false;
            chBox_C.Checked = false;
            chBox_D.Checked = false;
            chBox_E.Checked = false;
        }

        /// <summary>
        /// Closes this form. Close first raises FormClosing, where a handler can cancel the close,
        /// and then FormClosed.
        /// </summary>
        private void but_exit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void previewToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Preview();
        }

        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            About();
        }

        private void chBox_A_CheckedChanged(object sender, System.EventArgs e)
        {
            Port_Show(tab_gpioA, "a", chBox_A.Checked);
        }

        private void chBox_B_CheckedChanged(object sender, System.EventArgs e)
        {
            Port_Show(tab_gpioB, "b", chBox_B.Checked);
        }

        private void chBox_C_CheckedChanged(object sender, System.EventArgs e)
        {
            Port_Show(tab_gpioC, "c", chBox_C.Checked);
        }

        private void chBox_D_CheckedChanged(object sender, System.EventArgs e)
        {
            Port_Show(tab_gpioD, "d", chBox_D.Checked);
        }

        private void chBox_E_CheckedChanged(object sender, System.EventArgs e)
        {
            Port_Show(tab_gpioE, "e", chBox_E.Checked);
        }

        /// <summary>
        /// Shows or hides the sixteen pin labels and mode boxes of one port page; hiding also hides
        /// the pins' second and speed boxes.
        /// </summary>
        private void Port_Show(System.Windows.Forms.TabPage page, string port, bool on)
        {
            for (int n = 0; n < 16; n++)
            {
                page.Controls["l_gp" + port + n].Visible = on;
                page.Controls["cb_gp" + port + n].Visible = on;
                if (!on)
                {
                    page.Controls["cb_gp" + port + "2" + n].Visible = false;
                    page.Controls["cb_gp" + port + "3" + n].Visible = false;
                }
            }
        }

        /// <summary>
        /// Builds the output text and shows it in a new preview window on each call. Show is
        /// modeless, so earlier preview windows stay open next to the new one.
        /// </summary>
        private void Preview()
        {
            // A fresh Form_Preview is made on every call. This method keeps no reference to it
            // afterwards, so the window stays until the user closes it.
            Form_Preview preview = new Form_Preview();
            preview.Show();
            // With no selection, SelectedItem is null and the caption is just "ARM " with its
            // trailing space.
            preview.Text = "ARM " + cb_CPU_sel.SelectedItem;
            System.Windows.Forms.RichTextBox textBox = new System.Windows.Forms.RichTextBox();
            // Must run before the next line, because it fills V.Out_string, which the text box
            // then takes as its text.
            Out_String_file();
            textBox.Text = V.Out_string;
            // The box gets no Dock or Anchor setting here, so it keeps the fixed size set below
            // when the preview window is resized.
            preview.Controls.Add(textBox);
            // Read-only so the shown code can be selected and copied but not edited in place.
            textBox.ReadOnly = true;
            textBox.Multiline = true;
            // Fixed at 850 by 500 pixels. Text longer than the box scrolls vertically inside it.
            textBox.Width = 850;
            textBox.Height = 500;
            // This reset is required. Out_String_file appends to V.Out_str_GPIO with += and
            // overwrites it only when a port box is ticked. It also leaves V.Out_str_RCC unchanged
            // unless the clock box is ticked. Example: two previews with no port ticked would,
            // without this reset, give the five port strings once in the first preview and twice
            // in the second. The per-port strings and V.Out_RCC are not cleared here.
            V.Out_string = "";
            V.Out_str_GPIO = "";
            V.Out_str_RCC = "";
        }

        /// <summary>
        /// Shows a new AboutBox2 without blocking the main window, so each call opens another copy.
        /// </summary>
        private void About()
        {
            AboutBox2 about = new AboutBox2();
            about.Show();
        }

        /// <summary>
        /// Assembles the whole generated C file into V.Out_string in a fixed order. The order is
        /// two #include lines, the clock text, the GPIO text, and then a SystemInit body that calls
        /// the configuration functions. It builds on whatever V.Out_str_GPIO and V.Out_str_RCC
        /// already hold, so callers need them empty first, which Preview arranges after each run.
        /// </summary>
        public void Out_String_file()
        {
            // The non-short-circuit | still evaluates to true if any of the five boxes is ticked.
            // When none is ticked, V.Out_str_GPIO keeps its earlier value, which is empty after a
            // Preview.
            if (chBox_A.Checked | chBox_B.Checked | chBox_C.Checked | chBox_D.Checked | chBox_E.Checked)
            {
                // Starts the GPIO_Configuration function with its opening brace. The port strings
                // appended below follow it directly in the output.
                V.Out_str_GPIO = "\n\n//   Конфигурирование GPIO\nvoid GPIO_Configuration(void)\n{";
            }
            // Each port builder is called, and then its V string is appended, in order A to E,
            // whether or not that port's box is ticked. What each builder leaves in its string
            // decides what lands in the output for that port.
            Out_string_GPIOA();
            V.Out_str_GPIO += V.Out_str_GPIOA;
            Out_string_GPIOB();
            V.Out_str_GPIO += V.Out_str_GPIOB;
            Out_string_GPIOC();
            V.Out_str_GPIO += V.Out_str_GPIOC;
            Out_string_GPIOD();
            V.Out_str_GPIO += V.Out_str_GPIOD;
            Out_string_GPIOE();
            V.Out_str_GPIO += V.Out_str_GPIOE;
            // The clock text is taken only while ch_rccen is ticked. When the box is unticked,
            // V.Out_str_RCC keeps its previous value.
            if (ch_rccen.Checked)
            {
                // Emptied first so that the += below acts as a plain copy of V.Out_RCC, and
                // repeated runs do not stack the clock text.
                V.Out_str_RCC = "";
                V.Out_str_RCC += V.Out_RCC;
            }
            // Example: with ch_rccen and chBox_A ticked, the result is the two includes, then
            // V.Out_RCC, then the GPIO header followed by the five port strings, and then the
            // SystemInit block added below.
            V.Out_string = "#include \"stm32f10x.h\"\n#include \"init_main.h\"" + V.Out_str_RCC + V.Out_str_GPIO;
            // The generated SystemInit has the same name as the function in system_stm32f10x.c.
            // The note in the output tells the user to rename that function or delete the file,
            // because two definitions of one C function clash when the firmware is linked.
            V.Out_string += "\n\nvoid SystemInit(void) // В system_stm32f10x.c переименовать функцию SystemInit(void) или удалить файл\n{";
            // Each call is chosen by whether its gathered text is non-empty, not by the checkboxes
            // themselves. When both strings are empty, SystemInit ends up with an empty body.
            if (V.Out_str_RCC != "")
            {
                // RCC_Configuration is emitted before GPIO_Configuration, so the clock setup runs
                // first on the device.
                V.Out_string += "\nRCC_Configuration();";
            }
            if (V.Out_str_GPIO != "")
            {
                V.Out_string += "\nGPIO_Configuration();";
            }
            // Closes SystemInit. This is the last text added, so V.Out_string always ends with
            // this brace.
            V.Out_string += "\n}";
        }
    }
}
