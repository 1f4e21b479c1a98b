/*
 * Lays out the hidden PORT C pin controls, then assembles the PORT D tab and its controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Wiz_ARM
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		
		private void InitializeComponentPart3()
		{
			this.cb_gpc31.Name = "cb_gpc31";
			this.cb_gpc31.Size = new System.Drawing.Size(80, 24);
			this.cb_gpc31.TabIndex = 82;
			this.cb_gpc31.Visible = false; 
			
			this.cb_gpc30.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpc30.FormattingEnabled = true;
			this.cb_gpc30.Location = new System.Drawing.Point(255, 33);
			this.cb_gpc30.Name = "cb_gpc30";
			this.cb_gpc30.Size = new System.Drawing.Size(80, 24);
			this.cb_gpc30.TabIndex = 81;
			this.cb_gpc30.Visible = false; 
			
			this.cb_gpc215.FormattingEnabled = true;
			this.cb_gpc215.Location = new System.Drawing.Point(686, 243);
			this.cb_gpc215.Name = "cb_gpc215";
			this.cb_gpc215.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc215.TabIndex = 80;
			this.cb_gpc215.Visible = false; 
			
			this.cb_gpc214.FormattingEnabled = true;
			this.cb_gpc214.Location = new System.Drawing.Point(686, 213);
			this.cb_gpc214.Name = "cb_gpc214";
			this.cb_gpc214.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc214.TabIndex = 79;
			this.cb_gpc214.Visible = false; 
			
			this.cb_gpc213.FormattingEnabled = true;
			this.cb_gpc213.Location = new System.Drawing.Point(686, 183);
			this.cb_gpc213.Name = "cb_gpc213";
			this.cb_gpc213.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc213.TabIndex = 78;
			this.cb_gpc213.Visible = false; 
			
			this.cb_gpc212.FormattingEnabled = true;
			this.cb_gpc212.Location = new System.Drawing.Point(686, 153);
			this.cb_gpc212.Name = "cb_gpc212";
			this.cb_gpc212.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc212.TabIndex = 77;
			this.cb_gpc212.Visible = false; 
			
			this.cb_gpc211.FormattingEnabled = true;
			this.cb_gpc211.Location = new System.Drawing.Point(686, 123);
			this.cb_gpc211.Name = "cb_gpc211";
			this.cb_gpc211.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc211.TabIndex = 76;
			this.cb_gpc211.Visible = false; 
			
			this.cb_gpc210.FormattingEnabled = true;
			this.cb_gpc210.Location = new System.Drawing.Point(686, 93);
			this.cb_gpc210.Name = "cb_gpc210";
			this.cb_gpc210.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc210.TabIndex = 75;
			this.cb_gpc210.Visible = false; 
			
			this.cb_gpc29.FormattingEnabled = true;
			this.cb_gpc29.Location = new System.Drawing.Point(686, 63);
			this.cb_gpc29.Name = "cb_gpc29";
			this.cb_gpc29.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc29.TabIndex = 74;
			this.cb_gpc29.Visible = false; 
			
			this.cb_gpc28.FormattingEnabled = true;
			this.cb_gpc28.Location = new System.Drawing.Point(686, 33);
			this.cb_gpc28.Name = "cb_gpc28";
			this.cb_gpc28.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc28.TabIndex = 73;
			this.cb_gpc28.Visible = false; 
			
			this.cb_gpc27.FormattingEnabled = true;
			this.cb_gpc27.Location = new System.Drawing.Point(153, 243);
			this.cb_gpc27.Name = "cb_gpc27";
			this.cb_gpc27.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc27.TabIndex = 72;
			this.cb_gpc27.Visible = false; 
			
			this.cb_gpc26.FormattingEnabled = true;
			this.cb_gpc26.Location = new System.Drawing.Point(153, 213);
			this.cb_gpc26.Name = "cb_gpc26";
			this.cb_gpc26.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc26.TabIndex = 71;
			this.cb_gpc26.Visible = false; 
			
			this.cb_gpc25.FormattingEnabled = true;
			this.cb_gpc25.Location = new System.Drawing.Point(153, 183);
			this.cb_gpc25.Name = "cb_gpc25";
			this.cb_gpc25.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc25.TabIndex = 70;
			this.cb_gpc25.Visible = false; 
			
			this.cb_gpc24.FormattingEnabled = true;
			this.cb_gpc24.Location = new System.Drawing.Point(153, 153);
			this.cb_gpc24.Name = "cb_gpc24";
			this.cb_gpc24.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc24.TabIndex = 69;
			this.cb_gpc24.Visible = false; 
			
			this.cb_gpc23.FormattingEnabled = true;
			this.cb_gpc23.Location = new System.Drawing.Point(153, 123);
			this.cb_gpc23.Name = "cb_gpc23";
			this.cb_gpc23.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc23.TabIndex = 68;
			this.cb_gpc23.Visible = false; 
			
			this.cb_gpc22.FormattingEnabled = true;
			this.cb_gpc22.Location = new System.Drawing.Point(153, 93);
			this.cb_gpc22.Name = "cb_gpc22";
			this.cb_gpc22.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc22.TabIndex = 67;
			this.cb_gpc22.Visible = false; 
			
			this.cb_gpc21.FormattingEnabled = true;
			this.cb_gpc21.Location = new System.Drawing.Point(153, 63);
			this.cb_gpc21.Name = "cb_gpc21";
			this.cb_gpc21.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc21.TabIndex = 66;
			this.cb_gpc21.Visible = false; 
			
			this.cb_gpc20.FormattingEnabled = true;
			this.cb_gpc20.Location = new System.Drawing.Point(153, 33);
			this.cb_gpc20.Name = "cb_gpc20";
			this.cb_gpc20.Size = new System.Drawing.Size(96, 24);
			this.cb_gpc20.TabIndex = 65;
			this.cb_gpc20.Visible = false; 
			
			this.l_gpc15.AutoSize = true;
			this.l_gpc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc15.Location = new System.Drawing.Point(551, 247);
			this.l_gpc15.Name = "l_gpc15";
			this.l_gpc15.Size = new System.Drawing.Size(50, 20);
			this.l_gpc15.TabIndex = 64;
			this.l_gpc15.Text = "PC15";
			this.l_gpc15.Visible = false; 
			
			this.cb_gpc15.FormattingEnabled = true;
			this.cb_gpc15.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpc15.Location = new System.Drawing.Point(597, 243);
			this.cb_gpc15.Name = "cb_gpc15";
			this.cb_gpc15.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc15.TabIndex = 63;
			this.cb_gpc15.Visible = false; 
			this.cb_gpc15.SelectedIndexChanged += new System.EventHandler(this.cb_gpc15_SelectedIndexChanged);
			
			this.l_gpc14.AutoSize = true;
			this.l_gpc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc14.Location = new System.Drawing.Point(551, 217);
			this.l_gpc14.Name = "l_gpc14";
			this.l_gpc14.Size = new System.Drawing.Size(50, 20);
			this.l_gpc14.TabIndex = 62;
			this.l_gpc14.Text = "PC14";
			this.l_gpc14.Visible = false; 
			
			this.cb_gpc14.FormattingEnabled = true;
			this.cb_gpc14.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpc14.Location = new System.Drawing.Point(597, 213);
			this.cb_gpc14.Name = "cb_gpc14";
			this.cb_gpc14.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc14.TabIndex = 61;
			this.cb_gpc14.Visible = false; 
			this.cb_gpc14.SelectedIndexChanged += new System.EventHandler(this.cb_gpc14_SelectedIndexChanged);
			
			this.l_gpc13.AutoSize = true;
			this.l_gpc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc13.Location = new System.Drawing.Point(551, 187);
			this.l_gpc13.Name = "l_gpc13";
			this.l_gpc13.Size = new System.Drawing.Size(50, 20);
			this.l_gpc13.TabIndex = 60;
			this.l_gpc13.Text = "PC13";
			this.l_gpc13.Visible = false; 
			
			this.cb_gpc13.FormattingEnabled = true;
			this.cb_gpc13.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpc13.Location = new System.Drawing.Point(597, 183);
			this.cb_gpc13.Name = "cb_gpc13";
			this.cb_gpc13.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc13.TabIndex = 59;
			this.cb_gpc13.Visible = false; 
			this.cb_gpc13.SelectedIndexChanged += new System.EventHandler(this.cb_gpc13_SelectedIndexChanged);
			
			this.l_gpc12.AutoSize = true;
			this.l_gpc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc12.Location = new System.Drawing.Point(551, 157);
			this.l_gpc12.Name = "l_gpc12";
			this.l_gpc12.Size = new System.Drawing.Size(50, 20);
			this.l_gpc12.TabIndex = 58;
			this.l_gpc12.Text = "PC12";
			this.l_gpc12.Visible = false; 
			
			this.cb_gpc12.FormattingEnabled = true;
			this.cb_gpc12.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpc12.Location = new System.Drawing.Point(597, 153);
			this.cb_gpc12.Name = "cb_gpc12";
			this.cb_gpc12.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc12.TabIndex = 57;
			this.cb_gpc12.Visible = false; 
			this.cb_gpc12.SelectedIndexChanged += new System.EventHandler(this.cb_gpc12_SelectedIndexChanged);
			
			this.l_gpc11.AutoSize = true;
			this.l_gpc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc11.Location = new System.Drawing.Point(551, 127);
			this.l_gpc11.Name = "l_gpc11";
			this.l_gpc11.Size = new System.Drawing.Size(50, 20);
			this.l_gpc11.TabIndex = 56;
			this.l_gpc11.Text = "PC11";
			this.l_gpc11.Visible = false; 
			
			this.cb_gpc11.FormattingEnabled = true;
			this.cb_gpc11.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpc11.Location = new System.Drawing.Point(597, 123);
			this.cb_gpc11.Name = "cb_gpc11";
			this.cb_gpc11.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc11.TabIndex = 55;
			this.cb_gpc11.Visible = false; 
			this.cb_gpc11.SelectedIndexChanged += new System.EventHandler(this.cb_gpc11_SelectedIndexChanged);
			
			this.l_gpc10.AutoSize = true;
			this.l_gpc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc10.Location = new System.Drawing.Point(551, 97);
			this.l_gpc10.Name = "l_gpc10";
			this.l_gpc10.Size = new System.Drawing.Size(50, 20);
			this.l_gpc10.TabIndex = 54;
			this.l_gpc10.Text = "PC10";
			this.l_gpc10.Visible = false; 
			
			this.cb_gpc10.FormattingEnabled = true;
			this.cb_gpc10.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpc10.Location = new System.Drawing.Point(597, 93);
			this.cb_gpc10.Name = "cb_gpc10";
			this.cb_gpc10.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc10.TabIndex = 53;
			this.cb_gpc10.Visible = false; 
			this.cb_gpc10.SelectedIndexChanged += new System.EventHandler(this.cb_gpc10_SelectedIndexChanged);
			
			this.l_gpc9.AutoSize = true;
			this.l_gpc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc9.Location = new System.Drawing.Point(551, 67);
			this.l_gpc9.Name = "l_gpc9";
			this.l_gpc9.Size = new System.Drawing.Size(41, 20);
			this.l_gpc9.TabIndex = 52;
			this.l_gpc9.Text = "PC9";
			this.l_gpc9.Visible = false; 
			
			this.cb_gpc9.FormattingEnabled = true;
			this.cb_gpc9.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpc9.Location = new System.Drawing.Point(597, 63);
			this.cb_gpc9.Name = "cb_gpc9";
			this.cb_gpc9.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc9.TabIndex = 51;
			this.cb_gpc9.Visible = false; 
			this.cb_gpc9.SelectedIndexChanged += new System.EventHandler(this.cb_gpc9_SelectedIndexChanged);
			
			this.l_gpc8.AutoSize = true;
			this.l_gpc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc8.Location = new System.Drawing.Point(551, 37);
			this.l_gpc8.Name = "l_gpc8";
			this.l_gpc8.Size = new System.Drawing.Size(41, 20);
			this.l_gpc8.TabIndex = 50;
			this.l_gpc8.Text = "PC8";
			this.l_gpc8.Visible = false; 
			
			this.cb_gpc8.FormattingEnabled = true;
			this.cb_gpc8.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpc8.Location = new System.Drawing.Point(597, 33);
			this.cb_gpc8.Name = "cb_gpc8";
			this.cb_gpc8.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc8.TabIndex = 49;
			this.cb_gpc8.Visible = false; 
			this.cb_gpc8.SelectedIndexChanged += new System.EventHandler(this.cb_gpc8_SelectedIndexChanged);
			
			this.l_gpc7.AutoSize = true;
			this.l_gpc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc7.Location = new System.Drawing.Point(18, 247);
			this.l_gpc7.Name = "l_gpc7";
			this.l_gpc7.Size = new System.Drawing.Size(41, 20);
			this.l_gpc7.TabIndex = 48;
			this.l_gpc7.Text = "PC7";
			this.l_gpc7.Visible = false; 
			
			this.cb_gpc7.FormattingEnabled = true;
			this.cb_gpc7.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpc7.Location = new System.Drawing.Point(64, 243);
			this.cb_gpc7.Name = "cb_gpc7";
			this.cb_gpc7.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc7.TabIndex = 47;
			this.cb_gpc7.Visible = false; 
			this.cb_gpc7.SelectedIndexChanged += new System.EventHandler(this.cb_gpc7_SelectedIndexChanged);
			
			this.l_gpc6.AutoSize = true;
			this.l_gpc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc6.Location = new System.Drawing.Point(18, 217);
			this.l_gpc6.Name = "l_gpc6";
			this.l_gpc6.Size = new System.Drawing.Size(41, 20);
			this.l_gpc6.TabIndex = 46;
			this.l_gpc6.Text = "PC6";
			this.l_gpc6.Visible = false; 
			
			this.cb_gpc6.FormattingEnabled = true;
			this.cb_gpc6.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpc6.Location = new System.Drawing.Point(64, 213);
			this.cb_gpc6.Name = "cb_gpc6";
			this.cb_gpc6.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc6.TabIndex = 45;
			this.cb_gpc6.Visible = false; 
			this.cb_gpc6.SelectedIndexChanged += new System.EventHandler(this.cb_gpc6_SelectedIndexChanged);
			
			this.l_gpc5.AutoSize = true;
			this.l_gpc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc5.Location = new System.Drawing.Point(18, 187);
			this.l_gpc5.Name = "l_gpc5";
			this.l_gpc5.Size = new System.Drawing.Size(41, 20);
			this.l_gpc5.TabIndex = 44;
			this.l_gpc5.Text = "PC5";
			this.l_gpc5.Visible = false; 
			
			this.cb_gpc5.FormattingEnabled = true;
			this.cb_gpc5.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpc5.Location = new System.Drawing.Point(64, 183);
			this.cb_gpc5.Name = "cb_gpc5";
			this.cb_gpc5.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc5.TabIndex = 43;
			this.cb_gpc5.Visible = false; 
			this.cb_gpc5.SelectedIndexChanged += new System.EventHandler(this.cb_gpc5_SelectedIndexChanged);
			
			this.l_gpc4.AutoSize = true;
			this.l_gpc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc4.Location = new System.Drawing.Point(18, 157);
			this.l_gpc4.Name = "l_gpc4";
			this.l_gpc4.Size = new System.Drawing.Size(41, 20);
			this.l_gpc4.TabIndex = 42;
			this.l_gpc4.Text = "PC4";
			this.l_gpc4.Visible = false; 
			
			this.cb_gpc4.FormattingEnabled = true;
			this.cb_gpc4.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpc4.Location = new System.Drawing.Point(64, 153);
			this.cb_gpc4.Name = "cb_gpc4";
			this.cb_gpc4.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc4.TabIndex = 41;
			this.cb_gpc4.Visible = false; 
			this.cb_gpc4.SelectedIndexChanged += new System.EventHandler(this.cb_gpc4_SelectedIndexChanged);
			
			this.l_gpc3.AutoSize = true;
			this.l_gpc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc3.Location = new System.Drawing.Point(18, 127);
			this.l_gpc3.Name = "l_gpc3";
			this.l_gpc3.Size = new System.Drawing.Size(41, 20);
			this.l_gpc3.TabIndex = 40;
			this.l_gpc3.Text = "PC3";
			this.l_gpc3.Visible = false; 
			
			this.cb_gpc3.FormattingEnabled = true;
			this.cb_gpc3.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpc3.Location = new System.Drawing.Point(64, 123);
			this.cb_gpc3.Name = "cb_gpc3";
			this.cb_gpc3.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc3.TabIndex = 39;
			this.cb_gpc3.Visible = false; 
			this.cb_gpc3.SelectedIndexChanged += new System.EventHandler(this.cb_gpc3_SelectedIndexChanged);
			
			this.l_gpc2.AutoSize = true;
			this.l_gpc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc2.Location = new System.Drawing.Point(18, 97);
			this.l_gpc2.Name = "l_gpc2";
			this.l_gpc2.Size = new System.Drawing.Size(41, 20);
			this.l_gpc2.TabIndex = 38;
			this.l_gpc2.Text = "PC2";
			this.l_gpc2.Visible = false; 
			
			this.cb_gpc2.FormattingEnabled = true;
			this.cb_gpc2.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpc2.Location = new System.Drawing.Point(64, 93);
			this.cb_gpc2.Name = "cb_gpc2";
			this.cb_gpc2.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc2.TabIndex = 37;
			this.cb_gpc2.Visible = false; 
			this.cb_gpc2.SelectedIndexChanged += new System.EventHandler(this.cb_gpc2_SelectedIndexChanged);
			
			this.l_gpc1.AutoSize = true;
			this.l_gpc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc1.Location = new System.Drawing.Point(18, 67);
			this.l_gpc1.Name = "l_gpc1";
			this.l_gpc1.Size = new System.Drawing.Size(41, 20);
			this.l_gpc1.TabIndex = 36;
			this.l_gpc1.Text = "PC1";
			this.l_gpc1.Visible = false; 
			
			this.cb_gpc1.FormattingEnabled = true;
			this.cb_gpc1.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpc1.Location = new System.Drawing.Point(64, 63);
			this.cb_gpc1.Name = "cb_gpc1";
			this.cb_gpc1.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc1.TabIndex = 35;
			this.cb_gpc1.Visible = false; 
			this.cb_gpc1.SelectedIndexChanged += new System.EventHandler(this.cb_gpc1_SelectedIndexChanged);
			
			this.l_gpc0.AutoSize = true;
			this.l_gpc0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpc0.Location = new System.Drawing.Point(18, 37);
			this.l_gpc0.Name = "l_gpc0";
			this.l_gpc0.Size = new System.Drawing.Size(41, 20);
			this.l_gpc0.TabIndex = 34;
			this.l_gpc0.Text = "PC0";
			this.l_gpc0.Visible = false; 
			
			this.cb_gpc0.FormattingEnabled = true;
			this.cb_gpc0.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpc0.Location = new System.Drawing.Point(64, 33);
			this.cb_gpc0.Name = "cb_gpc0";
			this.cb_gpc0.Size = new System.Drawing.Size(83, 24);
			this.cb_gpc0.TabIndex = 33;
			this.cb_gpc0.Visible = false; 
			this.cb_gpc0.SelectedIndexChanged += new System.EventHandler(this.cb_gpc0_SelectedIndexChanged);
			
			
			this.chBox_C.AutoSize = true;
			this.chBox_C.Location = new System.Drawing.Point(6, 6);
			this.chBox_C.Name = "chBox_C";
			this.chBox_C.Size = new System.Drawing.Size(141, 21);
			this.chBox_C.TabIndex = 1;
			this.chBox_C.Text = "Включить GPIOC";
			this.chBox_C.UseVisualStyleBackColor = true;
			this.chBox_C.CheckedChanged += new System.EventHandler(this.chBox_C_CheckedChanged);
			






//////////////////////////////////////////// PORT D /////////////////////////////////////////////////////

			
			this.tab_gpioD.Controls.Add(this.but_pd_save);
			this.tab_gpioD.Controls.Add(this.but_res_pd);
            this.tab_gpioD.Controls.Add(this.cb_gpd315);
            this.tab_gpioD.Controls.Add(this.cb_gpd314);
            this.tab_gpioD.Controls.Add(this.cb_gpd313);
            this.tab_gpioD.Controls.Add(this.cb_gpd312);
            this.tab_gpioD.Controls.Add(this.cb_gpd311);
            this.tab_gpioD.Controls.Add(this.cb_gpd310);
            this.tab_gpioD.Controls.Add(this.cb_gpd39);
            this.tab_gpioD.Controls.Add(this.cb_gpd38);
            this.tab_gpioD.Controls.Add(this.cb_gpd37);
            this.tab_gpioD.Controls.Add(this.cb_gpd36);
            this.tab_gpioD.Controls.Add(this.cb_gpd35);
            this.tab_gpioD.Controls.Add(this.cb_gpd34);
            this.tab_gpioD.Controls.Add(this.cb_gpd33);
            this.tab_gpioD.Controls.Add(this.cb_gpd32);
            this.tab_gpioD.Controls.Add(this.cb_gpd31);
            this.tab_gpioD.Controls.Add(this.cb_gpd30);
            this.tab_gpioD.Controls.Add(this.cb_gpd215);
            this.tab_gpioD.Controls.Add(this.cb_gpd214);
            this.tab_gpioD.Controls.Add(this.cb_gpd213);
            this.tab_gpioD.Controls.Add(this.cb_gpd212);
            this.tab_gpioD.Controls.Add(this.cb_gpd211);
            this.tab_gpioD.Controls.Add(this.cb_gpd210);
            this.tab_gpioD.Controls.Add(this.cb_gpd29);
            this.tab_gpioD.Controls.Add(this.cb_gpd28);
            this.tab_gpioD.Controls.Add(this.cb_gpd27);
            this.tab_gpioD.Controls.Add(this.cb_gpd26);
            this.tab_gpioD.Controls.Add(this.cb_gpd25);
            this.tab_gpioD.Controls.Add(this.cb_gpd24);
            this.tab_gpioD.Controls.Add(this.cb_gpd23);
            this.tab_gpioD.Controls.Add(this.cb_gpd22);
            this.tab_gpioD.Controls.Add(this.cb_gpd21);
            this.tab_gpioD.Controls.Add(this.cb_gpd20);
            this.tab_gpioD.Controls.Add(this.l_gpd15);
            this.tab_gpioD.Controls.Add(this.cb_gpd15);
            this.tab_gpioD.Controls.Add(this.l_gpd14);
            this.tab_gpioD.Controls.Add(this.cb_gpd14);
            this.tab_gpioD.Controls.Add(this.l_gpd13);
            this.tab_gpioD.Controls.Add(this.cb_gpd13);
            this.tab_gpioD.Controls.Add(this.l_gpd12);
            this.tab_gpioD.Controls.Add(this.cb_gpd12);
            this.tab_gpioD.Controls.Add(this.l_gpd11);
            this.tab_gpioD.Controls.Add(this.cb_gpd11);
            this.tab_gpioD.Controls.Add(this.l_gpd10);
            this.tab_gpioD.Controls.Add(this.cb_gpd10);
            this.tab_gpioD.Controls.Add(this.l_gpd9);
            this.tab_gpioD.Controls.Add(this.cb_gpd9);
            this.tab_gpioD.Controls.Add(this.l_gpd8);
            this.tab_gpioD.Controls.Add(this.cb_gpd8);
            this.tab_gpioD.Controls.Add(this.l_gpd7);
            this.tab_gpioD.Controls.Add(this.cb_gpd7);
            this.tab_gpioD.Controls.Add(this.l_gpd6);
            this.tab_gpioD.Controls.Add(this.cb_gpd6);
            this.tab_gpioD.Controls.Add(this.l_gpd5);
            this.tab_gpioD.Controls.Add(this.cb_gpd5);
            this.tab_gpioD.Controls.Add(this.l_gpd4);
            this.tab_gpioD.Controls.Add(this.cb_gpd4);
            this.tab_gpioD.Controls.Add(this.l_gpd3);
            this.tab_gpioD.Controls.Add(this.cb_gpd3);
            this.tab_gpioD.Controls.Add(this.l_gpd2);
            this.tab_gpioD.Controls.Add(this.cb_gpd2);
            this.tab_gpioD.Controls.Add(this.l_gpd1);
            this.tab_gpioD.Controls.Add(this.cb_gpd1);
            this.tab_gpioD.Controls.Add(this.l_gpd0);
            this.tab_gpioD.Controls.Add(this.cb_gpd0);
            this.tab_gpioD.Controls.Add(this.chBox_D);
            this.tab_gpioD.Location = new System.Drawing.Point(4, 25);
            this.tab_gpioD.Name = "tab_gpioD";
            this.tab_gpioD.Padding = new System.Windows.Forms.Padding(3);
            this.tab_gpioD.Size = new System.Drawing.Size(1003, 360);
            this.tab_gpioD.TabIndex = 3;
            this.tab_gpioD.Text = "PORT D";
            this.tab_gpioD.UseVisualStyleBackColor = true;
			// 
			// but_pd_save
			// 
			this.but_pd_save.Location = new System.Drawing.Point(841, 331);
			this.but_pd_save.Name = "but_pd_save";
			this.but_pd_save.Size = new System.Drawing.Size(75, 23);
			this.but_pd_save.TabIndex = 98;
			this.but_pd_save.Text = "code";
			this.but_pd_save.UseVisualStyleBackColor = true;
			this.but_pd_save.Click += new System.EventHandler(this.but_pd_save_Click); 
			
			this.but_res_pd.Location = new System.Drawing.Point(922, 331);
			this.but_res_pd.Name = "but_res_pd";
			this.but_res_pd.Size = new System.Drawing.Size(75, 23);
			this.but_res_pd.TabIndex = 97;
			this.but_res_pd.Text = "Reset";
			this.but_res_pd.UseVisualStyleBackColor = true;
			this.but_res_pd.Click += new System.EventHandler(this.but_res_pd_Click); 
			
			
			
			this.cb_gpd315.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd315.FormattingEnabled = true;
			this.cb_gpd315.Location = new System.Drawing.Point(788, 243);
			this.cb_gpd315.Name = "cb_gpd315";
			this.cb_gpd315.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd315.TabIndex = 96;
			this.cb_gpd315.Visible = false; 
			
			this.cb_gpd314.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd314.FormattingEnabled = true;
			this.cb_gpd314.Location = new System.Drawing.Point(788, 213);
			this.cb_gpd314.Name = "cb_gpd314";
			this.cb_gpd314.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd314.TabIndex = 95;
			this.cb_gpd314.Visible = false; 
			
			this.cb_gpd313.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd313.FormattingEnabled = true;
			this.cb_gpd313.Location = new System.Drawing.Point(788, 183);
			this.cb_gpd313.Name = "cb_gpd313";
			this.cb_gpd313.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd313.TabIndex = 94;
			this.cb_gpd313.Visible = false; 
			
			this.cb_gpd312.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd312.FormattingEnabled = true;
			this.cb_gpd312.Location = new System.Drawing.Point(788, 153);
			this.cb_gpd312.Name = "cb_gpd312";
			this.cb_gpd312.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd312.TabIndex = 93;
			this.cb_gpd312.Visible = false; 
			
			this.cb_gpd311.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd311.FormattingEnabled = true;
			this.cb_gpd311.Location = new System.Drawing.Point(788, 123);
			this.cb_gpd311.Name = "cb_gpd311";
			this.cb_gpd311.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd311.TabIndex = 92;
			this.cb_gpd311.Visible = false; 
			
			this.cb_gpd310.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd310.FormattingEnabled = true;
			this.cb_gpd310.Location = new System.Drawing.Point(788, 93);
			this.cb_gpd310.Name = "cb_gpd310";
			this.cb_gpd310.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd310.TabIndex = 91;
			this.cb_gpd310.Visible = false; 
			
			this.cb_gpd39.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd39.FormattingEnabled = true;
			this.cb_gpd39.Location = new System.Drawing.Point(788, 63);
			this.cb_gpd39.Name = "cb_gpd39";
			this.cb_gpd39.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd39.TabIndex = 90;
			this.cb_gpd39.Visible = false; 
			
			this.cb_gpd38.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd38.FormattingEnabled = true;
			this.cb_gpd38.Location = new System.Drawing.Point(788, 33);
			this.cb_gpd38.Name = "cb_gpd38";
			this.cb_gpd38.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd38.TabIndex = 89;
			this.cb_gpd38.Visible = false; 
			
			this.cb_gpd37.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd37.FormattingEnabled = true;
			this.cb_gpd37.Location = new System.Drawing.Point(256, 243);
			this.cb_gpd37.Name = "cb_gpd37";
			this.cb_gpd37.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd37.TabIndex = 88;
			this.cb_gpd37.Visible = false; 
			
			this.cb_gpd36.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd36.FormattingEnabled = true;
			this.cb_gpd36.Location = new System.Drawing.Point(256, 213);
			this.cb_gpd36.Name = "cb_gpd36";
			this.cb_gpd36.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd36.TabIndex = 87;
			this.cb_gpd36.Visible = false; 
			
			this.cb_gpd35.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd35.FormattingEnabled = true;
			this.cb_gpd35.Location = new System.Drawing.Point(256, 183);
			this.cb_gpd35.Name = "cb_gpd35";
			this.cb_gpd35.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd35.TabIndex = 86;
			this.cb_gpd35.Visible = false; 
			
			this.cb_gpd34.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd34.FormattingEnabled = true;
			this.cb_gpd34.Location = new System.Drawing.Point(256, 153);
			this.cb_gpd34.Name = "cb_gpd34";
			this.cb_gpd34.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd34.TabIndex = 85;
			this.cb_gpd34.Visible = false; 
			
			this.cb_gpd33.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd33.FormattingEnabled = true;
			this.cb_gpd33.Location = new System.Drawing.Point(256, 123);
			this.cb_gpd33.Name = "cb_gpd33";
			this.cb_gpd33.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd33.TabIndex = 84;
			this.cb_gpd33.Visible = false; 
			
			this.cb_gpd32.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd32.FormattingEnabled = true;
			this.cb_gpd32.Location = new System.Drawing.Point(256, 93);
			this.cb_gpd32.Name = "cb_gpd32";
			this.cb_gpd32.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd32.TabIndex = 83;
			this.cb_gpd32.Visible = false; 
			
			this.cb_gpd31.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd31.FormattingEnabled = true;
			this.cb_gpd31.Location = new System.Drawing.Point(256, 63);
			this.cb_gpd31.Name = "cb_gpd31";
			this.cb_gpd31.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd31.TabIndex = 82;
			this.cb_gpd31.Visible = false; 
			
			this.cb_gpd30.AutoCompleteCustomSource.AddRange(new string[] {
			                                                	"10 MHz",
			                                                	"2   MHz",
			                                                	"50 MHz"});
			this.cb_gpd30.FormattingEnabled = true;
			this.cb_gpd30.Location = new System.Drawing.Point(256, 33);
			this.cb_gpd30.Name = "cb_gpd30";
			this.cb_gpd30.Size = new System.Drawing.Size(80, 24);
			this.cb_gpd30.TabIndex = 81;
			this.cb_gpd30.Visible = false; 			this.cb_gpd215.FormattingEnabled = true;
			this.cb_gpd215.Location = new System.Drawing.Point(686, 243);
			this.cb_gpd215.Name = "cb_gpd215";
			this.cb_gpd215.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd215.TabIndex = 80;
			this.cb_gpd215.Visible = false; 
			this.cb_gpd214.FormattingEnabled = true;
			this.cb_gpd214.Location = new System.Drawing.Point(686, 213);
			this.cb_gpd214.Name = "cb_gpd214";
			this.cb_gpd214.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd214.TabIndex = 79;
			this.cb_gpd214.Visible = false; 
			this.cb_gpd213.FormattingEnabled = true;
			this.cb_gpd213.Location = new System.Drawing.Point(686, 183);
			this.cb_gpd213.Name = "cb_gpd213";
			this.cb_gpd213.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd213.TabIndex = 78;
			this.cb_gpd213.Visible = false; 
			this.cb_gpd212.FormattingEnabled = true;
			this.cb_gpd212.Location = new System.Drawing.Point(686, 153);
			this.cb_gpd212.Name = "cb_gpd212";
			this.cb_gpd212.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd212.TabIndex = 77;
			this.cb_gpd212.Visible = false; 
			this.cb_gpd211.FormattingEnabled = true;
			this.cb_gpd211.Location = new System.Drawing.Point(686, 123);
			this.cb_gpd211.Name = "cb_gpd211";
			this.cb_gpd211.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd211.TabIndex = 76;
			this.cb_gpd211.Visible = false; 
			this.cb_gpd210.FormattingEnabled = true;
			this.cb_gpd210.Location = new System.Drawing.Point(686, 93);
			this.cb_gpd210.Name = "cb_gpd210";
			this.cb_gpd210.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd210.TabIndex = 75;
			this.cb_gpd210.Visible = false; 
			this.cb_gpd29.FormattingEnabled = true;
			this.cb_gpd29.Location = new System.Drawing.Point(686, 63);
			this.cb_gpd29.Name = "cb_gpd29";
			this.cb_gpd29.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd29.TabIndex = 74;
			this.cb_gpd29.Visible = false; 
			this.cb_gpd28.FormattingEnabled = true;
			this.cb_gpd28.Location = new System.Drawing.Point(686, 33);
			this.cb_gpd28.Name = "cb_gpd28";
			this.cb_gpd28.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd28.TabIndex = 73;
			this.cb_gpd28.Visible = false; 
			this.cb_gpd27.FormattingEnabled = true;
			this.cb_gpd27.Location = new System.Drawing.Point(154, 243);
			this.cb_gpd27.Name = "cb_gpd27";
			this.cb_gpd27.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd27.TabIndex = 72;
			this.cb_gpd27.Visible = false; 
			this.cb_gpd26.FormattingEnabled = true;
			this.cb_gpd26.Location = new System.Drawing.Point(154, 213);
			this.cb_gpd26.Name = "cb_gpd26";
			this.cb_gpd26.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd26.TabIndex = 71;
			this.cb_gpd26.Visible = false; 
			this.cb_gpd25.FormattingEnabled = true;
			this.cb_gpd25.Location = new System.Drawing.Point(154, 183);
			this.cb_gpd25.Name = "cb_gpd25";
			this.cb_gpd25.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd25.TabIndex = 70;
			this.cb_gpd25.Visible = false; 
			this.cb_gpd24.FormattingEnabled = true;
			this.cb_gpd24.Location = new System.Drawing.Point(154, 153);
			this.cb_gpd24.Name = "cb_gpd24";
			this.cb_gpd24.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd24.TabIndex = 69;
			this.cb_gpd24.Visible = false; 
			this.cb_gpd23.FormattingEnabled = true;
			this.cb_gpd23.Location = new System.Drawing.Point(154, 123);
			this.cb_gpd23.Name = "cb_gpd23";
			this.cb_gpd23.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd23.TabIndex = 68;
			this.cb_gpd23.Visible = false; 
			this.cb_gpd22.FormattingEnabled = true;
			this.cb_gpd22.Location = new System.Drawing.Point(154, 93);
			this.cb_gpd22.Name = "cb_gpd22";
			this.cb_gpd22.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd22.TabIndex = 67;
			this.cb_gpd22.Visible = false; 
			this.cb_gpd21.FormattingEnabled = true;
			this.cb_gpd21.Location = new System.Drawing.Point(154, 63);
			this.cb_gpd21.Name = "cb_gpd21";
			this.cb_gpd21.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd21.TabIndex = 66;
			this.cb_gpd21.Visible = false; 
			this.cb_gpd20.FormattingEnabled = true;
			this.cb_gpd20.Location = new System.Drawing.Point(154, 33);
			this.cb_gpd20.Name = "cb_gpd20";
			this.cb_gpd20.Size = new System.Drawing.Size(96, 24);
			this.cb_gpd20.TabIndex = 65;
			this.cb_gpd20.Visible = false; 
			
			this.l_gpd15.AutoSize = true;
			this.l_gpd15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd15.Location = new System.Drawing.Point(551, 247);
			this.l_gpd15.Name = "l_gpd15";
			this.l_gpd15.Size = new System.Drawing.Size(51, 20);
			this.l_gpd15.TabIndex = 64;
			this.l_gpd15.Text = "PD15";
			this.l_gpd15.Visible = false; 
			
			this.cb_gpd15.FormattingEnabled = true;
			this.cb_gpd15.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpd15.Location = new System.Drawing.Point(597, 243);
			this.cb_gpd15.Name = "cb_gpd15";
			this.cb_gpd15.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd15.TabIndex = 63;
			this.cb_gpd15.Visible = false; 
			this.cb_gpd15.SelectedIndexChanged += new System.EventHandler(this.cb_gpd15_SelectedIndexChanged);
			
			this.l_gpd14.AutoSize = true;
			this.l_gpd14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd14.Location = new System.Drawing.Point(551, 217);
			this.l_gpd14.Name = "l_gpd14";
			this.l_gpd14.Size = new System.Drawing.Size(51, 20);
			this.l_gpd14.TabIndex = 62;
			this.l_gpd14.Text = "PD14";
			this.l_gpd14.Visible = false; 
			
			this.cb_gpd14.FormattingEnabled = true;
			this.cb_gpd14.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpd14.Location = new System.Drawing.Point(597, 213);
			this.cb_gpd14.Name = "cb_gpd14";
			this.cb_gpd14.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd14.TabIndex = 61;
			this.cb_gpd14.Visible = false; 
			this.cb_gpd14.SelectedIndexChanged += new System.EventHandler(this.cb_gpd14_SelectedIndexChanged);
			
			this.l_gpd13.AutoSize = true;
			this.l_gpd13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd13.Location = new System.Drawing.Point(551, 187);
			this.l_gpd13.Name = "l_gpd13";
			this.l_gpd13.Size = new System.Drawing.Size(51, 20);
			this.l_gpd13.TabIndex = 60;
			this.l_gpd13.Text = "PD13";
			this.l_gpd13.Visible = false; 
			
			this.cb_gpd13.FormattingEnabled = true;
			this.cb_gpd13.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpd13.Location = new System.Drawing.Point(597, 183);
			this.cb_gpd13.Name = "cb_gpd13";
			this.cb_gpd13.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd13.TabIndex = 59;
			this.cb_gpd13.Visible = false; 
			this.cb_gpd13.SelectedIndexChanged += new System.EventHandler(this.cb_gpd13_SelectedIndexChanged);
			
			this.l_gpd12.AutoSize = true;
			this.l_gpd12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd12.Location = new System.Drawing.Point(551, 157);
			this.l_gpd12.Name = "l_gpd12";
			this.l_gpd12.Size = new System.Drawing.Size(51, 20);
			this.l_gpd12.TabIndex = 58;
			this.l_gpd12.Text = "PD12";
			this.l_gpd12.Visible = false; 
			
			this.cb_gpd12.FormattingEnabled = true;
			this.cb_gpd12.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpd12.Location = new System.Drawing.Point(597, 153);
			this.cb_gpd12.Name = "cb_gpd12";
			this.cb_gpd12.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd12.TabIndex = 57;
			this.cb_gpd12.Visible = false; 
			this.cb_gpd12.SelectedIndexChanged += new System.EventHandler(this.cb_gpd12_SelectedIndexChanged);
			
			this.l_gpd11.AutoSize = true;
			this.l_gpd11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd11.Location = new System.Drawing.Point(551, 127);
			this.l_gpd11.Name = "l_gpd11";
			this.l_gpd11.Size = new System.Drawing.Size(51, 20);
			this.l_gpd11.TabIndex = 56;
			this.l_gpd11.Text = "PD11";
			this.l_gpd11.Visible = false; 
			
			this.cb_gpd11.FormattingEnabled = true;
			this.cb_gpd11.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpd11.Location = new System.Drawing.Point(597, 123);
			this.cb_gpd11.Name = "cb_gpd11";
			this.cb_gpd11.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd11.TabIndex = 55;
			this.cb_gpd11.Visible = false; 
			this.cb_gpd11.SelectedIndexChanged += new System.EventHandler(this.cb_gpd11_SelectedIndexChanged);
			
			this.l_gpd10.AutoSize = true;
			this.l_gpd10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd10.Location = new System.Drawing.Point(551, 97);
			this.l_gpd10.Name = "l_gpd10";
			this.l_gpd10.Size = new System.Drawing.Size(51, 20);
			this.l_gpd10.TabIndex = 54;
			this.l_gpd10.Text = "PD10";
			this.l_gpd10.Visible = false; 
			
			this.cb_gpd10.FormattingEnabled = true;
			this.cb_gpd10.Items.AddRange(new object[] {
			                                           	"Input",
			                                           	"Output",
			                                           	"Alternate",
			                                           	"Analog"});
			this.cb_gpd10.Location = new System.Drawing.Point(597, 93);
			this.cb_gpd10.Name = "cb_gpd10";
			this.cb_gpd10.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd10.TabIndex = 53;
			this.cb_gpd10.Visible = false; 
			this.cb_gpd10.SelectedIndexChanged += new System.EventHandler(this.cb_gpd10_SelectedIndexChanged);
			
			this.l_gpd9.AutoSize = true;
			this.l_gpd9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd9.Location = new System.Drawing.Point(551, 67);
			this.l_gpd9.Name = "l_gpd9";
			this.l_gpd9.Size = new System.Drawing.Size(42, 20);
			this.l_gpd9.TabIndex = 52;
			this.l_gpd9.Text = "PD9";
			this.l_gpd9.Visible = false; 
			
			this.cb_gpd9.FormattingEnabled = true;
			this.cb_gpd9.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpd9.Location = new System.Drawing.Point(597, 63);
			this.cb_gpd9.Name = "cb_gpd9";
			this.cb_gpd9.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd9.TabIndex = 51;
			this.cb_gpd9.Visible = false; 
			this.cb_gpd9.SelectedIndexChanged += new System.EventHandler(this.cb_gpd9_SelectedIndexChanged);
			
			this.l_gpd8.AutoSize = true;
			this.l_gpd8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd8.Location = new System.Drawing.Point(551, 37);
			this.l_gpd8.Name = "l_gpd8";
			this.l_gpd8.Size = new System.Drawing.Size(42, 20);
			this.l_gpd8.TabIndex = 50;
			this.l_gpd8.Text = "PD8";
			this.l_gpd8.Visible = false; 
			
			this.cb_gpd8.FormattingEnabled = true;
			this.cb_gpd8.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpd8.Location = new System.Drawing.Point(597, 33);
			this.cb_gpd8.Name = "cb_gpd8";
			this.cb_gpd8.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd8.TabIndex = 49;
			this.cb_gpd8.Visible = false; 
			this.cb_gpd8.SelectedIndexChanged += new System.EventHandler(this.cb_gpd8_SelectedIndexChanged);
			
			this.l_gpd7.AutoSize = true;
			this.l_gpd7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd7.Location = new System.Drawing.Point(18, 247);
			this.l_gpd7.Name = "l_gpd7";
			this.l_gpd7.Size = new System.Drawing.Size(42, 20);
			this.l_gpd7.TabIndex = 48;
			this.l_gpd7.Text = "PD7";
			this.l_gpd7.Visible = false; 
			
			this.cb_gpd7.FormattingEnabled = true;
			this.cb_gpd7.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpd7.Location = new System.Drawing.Point(65, 243);
			this.cb_gpd7.Name = "cb_gpd7";
			this.cb_gpd7.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd7.TabIndex = 47;
			this.cb_gpd7.Visible = false; 
			this.cb_gpd7.SelectedIndexChanged += new System.EventHandler(this.cb_gpd7_SelectedIndexChanged);
			
			this.l_gpd6.AutoSize = true;
			this.l_gpd6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd6.Location = new System.Drawing.Point(18, 217);
			this.l_gpd6.Name = "l_gpd6";
			this.l_gpd6.Size = new System.Drawing.Size(42, 20);
			this.l_gpd6.TabIndex = 46;
			this.l_gpd6.Text = "PD6";
			this.l_gpd6.Visible = false; 
			
			this.cb_gpd6.FormattingEnabled = true;
			this.cb_gpd6.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpd6.Location = new System.Drawing.Point(65, 213);
			this.cb_gpd6.Name = "cb_gpd6";
			this.cb_gpd6.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd6.TabIndex = 45;
			this.cb_gpd6.Visible = false; 
			this.cb_gpd6.SelectedIndexChanged += new System.EventHandler(this.cb_gpd6_SelectedIndexChanged);
			
			this.l_gpd5.AutoSize = true;
			this.l_gpd5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd5.Location = new System.Drawing.Point(18, 187);
			this.l_gpd5.Name = "l_gpd5";
			this.l_gpd5.Size = new System.Drawing.Size(42, 20);
			this.l_gpd5.TabIndex = 44;
			this.l_gpd5.Text = "PD5";
			this.l_gpd5.Visible = false; 
			
			this.cb_gpd5.FormattingEnabled = true;
			this.cb_gpd5.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpd5.Location = new System.Drawing.Point(65, 183);
			this.cb_gpd5.Name = "cb_gpd5";
			this.cb_gpd5.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd5.TabIndex = 43;
			this.cb_gpd5.Visible = false; 
			this.cb_gpd5.SelectedIndexChanged += new System.EventHandler(this.cb_gpd5_SelectedIndexChanged);
			
			this.l_gpd4.AutoSize = true;
			this.l_gpd4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd4.Location = new System.Drawing.Point(18, 157);
			this.l_gpd4.Name = "l_gpd4";
			this.l_gpd4.Size = new System.Drawing.Size(42, 20);
			this.l_gpd4.TabIndex = 42;
			this.l_gpd4.Text = "PD4";
			this.l_gpd4.Visible = false; 
			
			this.cb_gpd4.FormattingEnabled = true;
			this.cb_gpd4.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpd4.Location = new System.Drawing.Point(64, 153);
			this.cb_gpd4.Name = "cb_gpd4";
			this.cb_gpd4.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd4.TabIndex = 41;
			this.cb_gpd4.Visible = false; 
			this.cb_gpd4.SelectedIndexChanged += new System.EventHandler(this.cb_gpd4_SelectedIndexChanged);
			
			this.l_gpd3.AutoSize = true;
			this.l_gpd3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd3.Location = new System.Drawing.Point(18, 127);
			this.l_gpd3.Name = "l_gpd3";
			this.l_gpd3.Size = new System.Drawing.Size(42, 20);
			this.l_gpd3.TabIndex = 40;
			this.l_gpd3.Text = "PD3";
			this.l_gpd3.Visible = false; 
			
			this.cb_gpd3.FormattingEnabled = true;
			this.cb_gpd3.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpd3.Location = new System.Drawing.Point(64, 123);
			this.cb_gpd3.Name = "cb_gpd3";
			this.cb_gpd3.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd3.TabIndex = 39;
			this.cb_gpd3.Visible = false; 
			this.cb_gpd3.SelectedIndexChanged += new System.EventHandler(this.cb_gpd3_SelectedIndexChanged);
			
			this.l_gpd2.AutoSize = true;
			this.l_gpd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd2.Location = new System.Drawing.Point(18, 97);
			this.l_gpd2.Name = "l_gpd2";
			this.l_gpd2.Size = new System.Drawing.Size(42, 20);
			this.l_gpd2.TabIndex = 38;
			this.l_gpd2.Text = "PD2";
			this.l_gpd2.Visible = false; 
			
			this.cb_gpd2.FormattingEnabled = true;
			this.cb_gpd2.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpd2.Location = new System.Drawing.Point(64, 93);
			this.cb_gpd2.Name = "cb_gpd2";
			this.cb_gpd2.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd2.TabIndex = 37;
			this.cb_gpd2.Visible = false; 
			this.cb_gpd2.SelectedIndexChanged += new System.EventHandler(this.cb_gpd2_SelectedIndexChanged);
			
			this.l_gpd1.AutoSize = true;
			this.l_gpd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd1.Location = new System.Drawing.Point(18, 67);
			this.l_gpd1.Name = "l_gpd1";
			this.l_gpd1.Size = new System.Drawing.Size(42, 20);
			this.l_gpd1.TabIndex = 36;
			this.l_gpd1.Text = "PD1";
			this.l_gpd1.Visible = false; 
			
			this.cb_gpd1.FormattingEnabled = true;
			this.cb_gpd1.Items.AddRange(new object[] {
			                                          	"Input",
			                                          	"Output",
			                                          	"Alternate",
			                                          	"Analog"});
			this.cb_gpd1.Location = new System.Drawing.Point(65, 63);
			this.cb_gpd1.Name = "cb_gpd1";
			this.cb_gpd1.Size = new System.Drawing.Size(83, 24);
			this.cb_gpd1.TabIndex = 35;
			this.cb_gpd1.Visible = false; 
			this.cb_gpd1.SelectedIndexChanged += new System.EventHandler(this.cb_gpd1_SelectedIndexChanged);
			
			this.l_gpd0.AutoSize = true;
			this.l_gpd0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l_gpd0.Location = new System.Drawing.Point(18, 37);
			this.l_gpd0.Name = "l_gpd0";
			this.l_gpd0.Size = new System.Drawing.Size(42, 20);
			this.l_gpd0.TabIndex = 34;
			this.l_gpd0.Text = "PD0";
			this.l_gpd0.Visible = false; 
			
			this.cb_gpd0.FormattingEnabled = true;



		}
		
		
		
	}
}
