using System;
using WinFormAnimation;



namespace ControllerSoftware
{
    public partial class FormMultiSensor : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            label2 = new System.Windows.Forms.Label();
            addressList = new System.Windows.Forms.ListView();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            panel2 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel_devicesearch = new System.Windows.Forms.Panel();
            devicesearch_progressbar = new CircularProgressBar.CircularProgressBar();
            devicesearch_addressinput = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            devicesearch_start = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            panel_navigation = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            button_logout = new System.Windows.Forms.Button();
            button_settings = new System.Windows.Forms.Button();
            button_devicesearch = new System.Windows.Forms.Button();
            button_sensors = new System.Windows.Forms.Button();
            panel_settings = new System.Windows.Forms.Panel();
            label8 = new System.Windows.Forms.Label();
            ipInputFieldSettings = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            panel_devicesettingsfront = new System.Windows.Forms.Panel();
            materialCard1 = new MaterialSkin.Controls.MaterialCard();
            label9 = new System.Windows.Forms.Label();
            input_ip = new MaterialSkin.Controls.MaterialTextBox();
            input_gw = new MaterialSkin.Controls.MaterialTextBox();
            switch_dhcp = new MaterialSkin.Controls.MaterialSwitch();
            input_sn = new MaterialSkin.Controls.MaterialTextBox();
            button_save_ip = new MaterialSkin.Controls.MaterialButton();
            speakerCard = new MaterialSkin.Controls.MaterialCard();
            button_stopsound = new MaterialSkin.Controls.MaterialButton();
            label14 = new System.Windows.Forms.Label();
            numeric_soundid = new System.Windows.Forms.NumericUpDown();
            button_playsound = new MaterialSkin.Controls.MaterialButton();
            slider_loudness = new MaterialSkin.Controls.MaterialSlider();
            label16 = new System.Windows.Forms.Label();
            materialCard2 = new MaterialSkin.Controls.MaterialCard();
            button_restart = new MaterialSkin.Controls.MaterialButton();
            button_changepin = new MaterialSkin.Controls.MaterialButton();
            button_fileconvert = new MaterialSkin.Controls.MaterialButton();
            button_syncfunctions = new MaterialSkin.Controls.MaterialButton();
            check_syncdate = new MaterialSkin.Controls.MaterialCheckbox();
            check_synctime = new MaterialSkin.Controls.MaterialCheckbox();
            button_finddevice = new MaterialSkin.Controls.MaterialButton();
            label10 = new System.Windows.Forms.Label();
            loraCard = new MaterialSkin.Controls.MaterialCard();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            numeric_framecount = new System.Windows.Forms.NumericUpDown();
            numeric_frequenz = new System.Windows.Forms.NumericUpDown();
            button_lorasync = new MaterialSkin.Controls.MaterialButton();
            input_askey = new MaterialSkin.Controls.MaterialTextBox();
            input_nskey = new MaterialSkin.Controls.MaterialTextBox();
            input_devaddr = new MaterialSkin.Controls.MaterialTextBox();
            label11 = new System.Windows.Forms.Label();
            panel_loginsettings = new MaterialSkin.Controls.MaterialCard();
            input_password = new MaterialSkin.Controls.MaterialTextBox();
            input_user = new MaterialSkin.Controls.MaterialTextBox();
            button_login = new MaterialSkin.Controls.MaterialButton();
            label17 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            label4 = new System.Windows.Forms.Label();
            ipInputFieldOverview = new System.Windows.Forms.TextBox();
            co2_label = new System.Windows.Forms.Label();
            clock_label = new System.Windows.Forms.Label();
            date_label = new System.Windows.Forms.Label();
            usb_label = new System.Windows.Forms.Label();
            button_label = new System.Windows.Forms.Label();
            microphone_label = new System.Windows.Forms.Label();
            movement_label = new System.Windows.Forms.Label();
            status_label = new System.Windows.Forms.Label();
            lastping_label = new System.Windows.Forms.Label();
            humidity_label = new System.Windows.Forms.Label();
            pressure_label = new System.Windows.Forms.Label();
            altitude_label = new System.Windows.Forms.Label();
            infrared_label = new System.Windows.Forms.Label();
            light_label = new System.Windows.Forms.Label();
            full_label = new System.Windows.Forms.Label();
            visible_label = new System.Windows.Forms.Label();
            blue_label = new System.Windows.Forms.Label();
            cData_label = new System.Windows.Forms.Label();
            red_label = new System.Windows.Forms.Label();
            green_label = new System.Windows.Forms.Label();
            tvoc_label = new System.Windows.Forms.Label();
            temperatureChart = new LiveCharts.WinForms.CartesianChart();
            panel_sensors = new System.Windows.Forms.Panel();
            pictureBox11 = new System.Windows.Forms.PictureBox();
            pictureBox12 = new System.Windows.Forms.PictureBox();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            button_minimize = new System.Windows.Forms.PictureBox();
            button_close = new System.Windows.Forms.PictureBox();
            transparentPanel1 = new TransparentPanel();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panel_devicesearch.SuspendLayout();
            panel1.SuspendLayout();
            panel_settings.SuspendLayout();
            panel_devicesettingsfront.SuspendLayout();
            materialCard1.SuspendLayout();
            speakerCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numeric_soundid).BeginInit();
            materialCard2.SuspendLayout();
            loraCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numeric_framecount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numeric_frequenz).BeginInit();
            panel_loginsettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            panel_sensors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)button_minimize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)button_close).BeginInit();
            SuspendLayout();
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Gerätetyp";
            columnHeader3.Width = 170;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "IP-Adresse";
            columnHeader2.Width = 110;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Gerätename";
            columnHeader1.Width = 170;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(12, 586);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(266, 15);
            label2.TabIndex = 40;
            label2.Text = "Doppelklick auf Eintrag um Gerät auszuwählen.";
            // 
            // addressList
            // 
            addressList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4 });
            addressList.HideSelection = false;
            addressList.Location = new System.Drawing.Point(15, 235);
            addressList.Name = "addressList";
            addressList.Size = new System.Drawing.Size(987, 348);
            addressList.TabIndex = 19;
            addressList.UseCompatibleStateImageBehavior = false;
            addressList.View = System.Windows.Forms.View.Details;
            addressList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.addressClickEvent);
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Geräte Informationen";
            columnHeader4.Width = 150;
            // 
            // panel2
            // 
            panel2.Controls.Add(pictureBox1);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(200, 64);
            panel2.TabIndex = 0;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = ControllerSoftware.Properties.Resources.logo;
            pictureBox1.Location = new System.Drawing.Point(6, 7);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(188, 44);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // panel_devicesearch
            // 
            panel_devicesearch.Controls.Add(devicesearch_progressbar);
            panel_devicesearch.Controls.Add(label2);
            panel_devicesearch.Controls.Add(addressList);
            panel_devicesearch.Controls.Add(devicesearch_addressinput);
            panel_devicesearch.Controls.Add(label6);
            panel_devicesearch.Controls.Add(label3);
            panel_devicesearch.Controls.Add(panel3);
            panel_devicesearch.Controls.Add(devicesearch_start);
            panel_devicesearch.Controls.Add(label1);
            panel_devicesearch.Location = new System.Drawing.Point(218, 12);
            panel_devicesearch.Name = "panel_devicesearch";
            panel_devicesearch.Size = new System.Drawing.Size(1016, 608);
            panel_devicesearch.TabIndex = 56;
            // 
            // devicesearch_progressbar
            // 
            devicesearch_progressbar.AnimationFunction = KnownAnimationFunctions.Linear;
            devicesearch_progressbar.AnimationSpeed = 10;
            devicesearch_progressbar.BackColor = System.Drawing.Color.Transparent;
            devicesearch_progressbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            devicesearch_progressbar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            devicesearch_progressbar.InnerColor = System.Drawing.Color.FromArgb(224, 224, 224);
            devicesearch_progressbar.InnerMargin = 2;
            devicesearch_progressbar.InnerWidth = -1;
            devicesearch_progressbar.Location = new System.Drawing.Point(837, 55);
            devicesearch_progressbar.MarqueeAnimationSpeed = 2000;
            devicesearch_progressbar.Name = "devicesearch_progressbar";
            devicesearch_progressbar.OuterColor = System.Drawing.Color.Gray;
            devicesearch_progressbar.OuterMargin = -25;
            devicesearch_progressbar.OuterWidth = 26;
            devicesearch_progressbar.ProgressColor = System.Drawing.Color.FromArgb(247, 175, 79);
            devicesearch_progressbar.ProgressWidth = 9;
            devicesearch_progressbar.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            devicesearch_progressbar.Size = new System.Drawing.Size(150, 150);
            devicesearch_progressbar.StartAngle = 270;
            devicesearch_progressbar.SubscriptColor = System.Drawing.Color.FromArgb(166, 166, 166);
            devicesearch_progressbar.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
            devicesearch_progressbar.SubscriptText = "";
            devicesearch_progressbar.SuperscriptColor = System.Drawing.Color.FromArgb(166, 166, 166);
            devicesearch_progressbar.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            devicesearch_progressbar.SuperscriptText = "";
            devicesearch_progressbar.TabIndex = 41;
            devicesearch_progressbar.Text = "0%";
            devicesearch_progressbar.TextMargin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            devicesearch_progressbar.Value = 68;
            // 
            // devicesearch_addressinput
            // 
            devicesearch_addressinput.Location = new System.Drawing.Point(235, 92);
            devicesearch_addressinput.Name = "devicesearch_addressinput";
            devicesearch_addressinput.Size = new System.Drawing.Size(193, 20);
            devicesearch_addressinput.TabIndex = 18;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.5F);
            label6.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            label6.Location = new System.Drawing.Point(15, 90);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(214, 22);
            label6.TabIndex = 17;
            label6.Text = "Beispiel: 192.168.0.1-255";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.5F);
            label3.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            label3.Location = new System.Drawing.Point(15, 65);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(669, 22);
            label3.TabIndex = 16;
            label3.Text = "Bitte geben sie den IP-Addressbereich ein, indem sie nach Geräten suchen wollen.";
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.FromArgb(206, 211, 220);
            panel3.Location = new System.Drawing.Point(0, 221);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(1020, 3);
            panel3.TabIndex = 15;
            // 
            // devicesearch_start
            // 
            devicesearch_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            devicesearch_start.Image = ControllerSoftware.Properties.Resources.start;
            devicesearch_start.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            devicesearch_start.Location = new System.Drawing.Point(19, 135);
            devicesearch_start.Name = "devicesearch_start";
            devicesearch_start.Size = new System.Drawing.Size(292, 56);
            devicesearch_start.TabIndex = 14;
            devicesearch_start.Text = "  Starten";
            devicesearch_start.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            devicesearch_start.UseVisualStyleBackColor = true;
            devicesearch_start.Click += new System.EventHandler(this.devicesearch_start_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            label1.Location = new System.Drawing.Point(4, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(161, 29);
            label1.TabIndex = 13;
            label1.Text = "Gerätesuche";
            // 
            // panel_navigation
            // 
            panel_navigation.BackColor = System.Drawing.Color.FromArgb(33, 37, 41);
            panel_navigation.Location = new System.Drawing.Point(196, 87);
            panel_navigation.Name = "panel_navigation";
            panel_navigation.Size = new System.Drawing.Size(3, 100);
            panel_navigation.TabIndex = 53;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(222, 226, 230);
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Controls.Add(button_logout);
            panel1.Controls.Add(button_settings);
            panel1.Controls.Add(button_devicesearch);
            panel1.Controls.Add(button_sensors);
            panel1.Controls.Add(panel2);
            panel1.Dock = System.Windows.Forms.DockStyle.Left;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(200, 629);
            panel1.TabIndex = 52;
            // 
            // button_logout
            // 
            button_logout.Dock = System.Windows.Forms.DockStyle.Bottom;
            button_logout.FlatAppearance.BorderSize = 0;
            button_logout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_logout.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button_logout.ForeColor = System.Drawing.Color.FromArgb(33, 37, 41);
            button_logout.Image = ControllerSoftware.Properties.Resources.logout;
            button_logout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button_logout.Location = new System.Drawing.Point(0, 587);
            button_logout.Name = "button_logout";
            button_logout.Size = new System.Drawing.Size(200, 42);
            button_logout.TabIndex = 6;
            button_logout.Text = "   Ausloggen";
            button_logout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button_logout.UseVisualStyleBackColor = true;
            button_logout.Visible = false;
            button_logout.Click += new System.EventHandler(this.button_logout_Click);
            // 
            // button_settings
            // 
            button_settings.Dock = System.Windows.Forms.DockStyle.Top;
            button_settings.FlatAppearance.BorderSize = 0;
            button_settings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_settings.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button_settings.ForeColor = System.Drawing.Color.FromArgb(33, 37, 41);
            button_settings.Image = ControllerSoftware.Properties.Resources.settings;
            button_settings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button_settings.Location = new System.Drawing.Point(0, 148);
            button_settings.Name = "button_settings";
            button_settings.Size = new System.Drawing.Size(200, 42);
            button_settings.TabIndex = 5;
            button_settings.Text = "   Einstellungen";
            button_settings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button_settings.UseVisualStyleBackColor = true;
            button_settings.Click += new System.EventHandler(this.button_settings_Click);
            // 
            // button_devicesearch
            // 
            button_devicesearch.Dock = System.Windows.Forms.DockStyle.Top;
            button_devicesearch.FlatAppearance.BorderSize = 0;
            button_devicesearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_devicesearch.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button_devicesearch.ForeColor = System.Drawing.Color.FromArgb(33, 37, 41);
            button_devicesearch.Image = ControllerSoftware.Properties.Resources.network;
            button_devicesearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button_devicesearch.Location = new System.Drawing.Point(0, 106);
            button_devicesearch.Name = "button_devicesearch";
            button_devicesearch.Size = new System.Drawing.Size(200, 42);
            button_devicesearch.TabIndex = 3;
            button_devicesearch.Text = "   Gerätesuche";
            button_devicesearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button_devicesearch.UseVisualStyleBackColor = true;
            button_devicesearch.Click += new System.EventHandler(this.button_devicesearch_Click);
            // 
            // button_sensors
            // 
            button_sensors.Dock = System.Windows.Forms.DockStyle.Top;
            button_sensors.FlatAppearance.BorderSize = 0;
            button_sensors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button_sensors.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button_sensors.ForeColor = System.Drawing.Color.FromArgb(33, 37, 41);
            button_sensors.Image = ControllerSoftware.Properties.Resources.diagram;
            button_sensors.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button_sensors.Location = new System.Drawing.Point(0, 64);
            button_sensors.Name = "button_sensors";
            button_sensors.Size = new System.Drawing.Size(200, 42);
            button_sensors.TabIndex = 2;
            button_sensors.Text = "   Sensorübersicht";
            button_sensors.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button_sensors.UseVisualStyleBackColor = true;
            button_sensors.Click += new System.EventHandler(button_sensors_Click);
            // 
            // panel_settings
            // 
            panel_settings.Controls.Add(label8);
            panel_settings.Controls.Add(ipInputFieldSettings);
            panel_settings.Controls.Add(label7);
            panel_settings.Controls.Add(label5);
            panel_settings.Controls.Add(panel_devicesettingsfront);
            panel_settings.Controls.Add(panel_loginsettings);
            panel_settings.Location = new System.Drawing.Point(218, 12);
            panel_settings.Name = "panel_settings";
            panel_settings.Size = new System.Drawing.Size(1016, 608);
            panel_settings.TabIndex = 58;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.5F);
            label8.Location = new System.Drawing.Point(6, 61);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(236, 22);
            label8.TabIndex = 74;
            label8.Text = "Bitte Controller-IP angeben: ";
            // 
            // ipInputFieldSettings
            // 
            ipInputFieldSettings.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            ipInputFieldSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ipInputFieldSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ipInputFieldSettings.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            ipInputFieldSettings.Location = new System.Drawing.Point(242, 63);
            ipInputFieldSettings.Name = "ipInputFieldSettings";
            ipInputFieldSettings.Size = new System.Drawing.Size(222, 19);
            ipInputFieldSettings.TabIndex = 60;
            ipInputFieldSettings.Text = "192.168.0.1";
            ipInputFieldSettings.TextChanged += new System.EventHandler(this.ipInputFieldSettings_TextChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.5F);
            label7.Location = new System.Drawing.Point(6, 40);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(641, 22);
            label7.TabIndex = 0;
            label7.Text = "Hier können LoRa-Daten bearbeitet werden und IP-Adressen geändert werden.";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            label5.Location = new System.Drawing.Point(4, 10);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(172, 29);
            label5.TabIndex = 13;
            label5.Text = "Einstellungen";
            // 
            // panel_devicesettingsfront
            // 
            panel_devicesettingsfront.Controls.Add(materialCard1);
            panel_devicesettingsfront.Controls.Add(speakerCard);
            panel_devicesettingsfront.Controls.Add(materialCard2);
            panel_devicesettingsfront.Controls.Add(loraCard);
            panel_devicesettingsfront.Location = new System.Drawing.Point(6, 90);
            panel_devicesettingsfront.Name = "panel_devicesettingsfront";
            panel_devicesettingsfront.Size = new System.Drawing.Size(1005, 515);
            panel_devicesettingsfront.TabIndex = 86;
            panel_devicesettingsfront.Visible = false;
            // 
            // materialCard1
            // 
            materialCard1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            materialCard1.Controls.Add(label9);
            materialCard1.Controls.Add(input_ip);
            materialCard1.Controls.Add(input_gw);
            materialCard1.Controls.Add(switch_dhcp);
            materialCard1.Controls.Add(input_sn);
            materialCard1.Controls.Add(button_save_ip);
            materialCard1.Depth = 0;
            materialCard1.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            materialCard1.Location = new System.Drawing.Point(3, 4);
            materialCard1.Margin = new System.Windows.Forms.Padding(14);
            materialCard1.MouseState = MaterialSkin.MouseState.HOVER;
            materialCard1.Name = "materialCard1";
            materialCard1.Padding = new System.Windows.Forms.Padding(14);
            materialCard1.Size = new System.Drawing.Size(675, 137);
            materialCard1.TabIndex = 75;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            label9.Location = new System.Drawing.Point(12, 12);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(164, 25);
            label9.TabIndex = 76;
            label9.Text = "IP-Einstellungen";
            // 
            // input_ip
            // 
            input_ip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            input_ip.Depth = 0;
            input_ip.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            input_ip.Hint = "IP-Adresse";
            input_ip.LeadingIcon = null;
            input_ip.Location = new System.Drawing.Point(17, 44);
            input_ip.MaxLength = 50;
            input_ip.MouseState = MaterialSkin.MouseState.OUT;
            input_ip.Multiline = false;
            input_ip.Name = "input_ip";
            input_ip.Size = new System.Drawing.Size(209, 36);
            input_ip.TabIndex = 71;
            input_ip.Text = "";
            input_ip.TrailingIcon = null;
            input_ip.UseAccent = false;
            input_ip.UseTallSize = false;
            // 
            // input_gw
            // 
            input_gw.BorderStyle = System.Windows.Forms.BorderStyle.None;
            input_gw.Depth = 0;
            input_gw.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            input_gw.Hint = "Gateway";
            input_gw.LeadingIcon = null;
            input_gw.Location = new System.Drawing.Point(236, 44);
            input_gw.MaxLength = 50;
            input_gw.MouseState = MaterialSkin.MouseState.OUT;
            input_gw.Multiline = false;
            input_gw.Name = "input_gw";
            input_gw.Size = new System.Drawing.Size(209, 36);
            input_gw.TabIndex = 72;
            input_gw.Text = "";
            input_gw.TrailingIcon = null;
            input_gw.UseAccent = false;
            input_gw.UseTallSize = false;
            // 
            // switch_dhcp
            // 
            switch_dhcp.AutoSize = true;
            switch_dhcp.Depth = 0;
            switch_dhcp.ForeColor = System.Drawing.Color.Blue;
            switch_dhcp.Location = new System.Drawing.Point(10, 89);
            switch_dhcp.Margin = new System.Windows.Forms.Padding(0);
            switch_dhcp.MouseLocation = new System.Drawing.Point(-1, -1);
            switch_dhcp.MouseState = MaterialSkin.MouseState.HOVER;
            switch_dhcp.Name = "switch_dhcp";
            switch_dhcp.Ripple = true;
            switch_dhcp.Size = new System.Drawing.Size(220, 37);
            switch_dhcp.TabIndex = 70;
            switch_dhcp.Text = "IP über DHCP beziehen";
            switch_dhcp.UseVisualStyleBackColor = true;
            // 
            // input_sn
            // 
            input_sn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            input_sn.Depth = 0;
            input_sn.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            input_sn.Hint = "Subnetz";
            input_sn.LeadingIcon = null;
            input_sn.Location = new System.Drawing.Point(456, 44);
            input_sn.MaxLength = 50;
            input_sn.MouseState = MaterialSkin.MouseState.OUT;
            input_sn.Multiline = false;
            input_sn.Name = "input_sn";
            input_sn.Size = new System.Drawing.Size(209, 36);
            input_sn.TabIndex = 73;
            input_sn.Text = "";
            input_sn.TrailingIcon = null;
            input_sn.UseAccent = false;
            input_sn.UseTallSize = false;
            // 
            // button_save_ip
            // 
            button_save_ip.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_save_ip.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            button_save_ip.Depth = 0;
            button_save_ip.HighEmphasis = true;
            button_save_ip.Icon = null;
            button_save_ip.Location = new System.Drawing.Point(394, 95);
            button_save_ip.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            button_save_ip.MouseState = MaterialSkin.MouseState.HOVER;
            button_save_ip.Name = "button_save_ip";
            button_save_ip.Size = new System.Drawing.Size(272, 36);
            button_save_ip.TabIndex = 51;
            button_save_ip.Text = "Einstellungen Synchronisieren";
            button_save_ip.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            button_save_ip.UseAccentColor = false;
            button_save_ip.UseVisualStyleBackColor = true;
            button_save_ip.Click += new System.EventHandler(this.button_save_ip_Click);
            // 
            // speakerCard
            // 
            speakerCard.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            speakerCard.Controls.Add(button_stopsound);
            speakerCard.Controls.Add(label14);
            speakerCard.Controls.Add(numeric_soundid);
            speakerCard.Controls.Add(button_playsound);
            speakerCard.Controls.Add(slider_loudness);
            speakerCard.Controls.Add(label16);
            speakerCard.Depth = 0;
            speakerCard.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            speakerCard.Location = new System.Drawing.Point(4, 406);
            speakerCard.Margin = new System.Windows.Forms.Padding(14);
            speakerCard.MouseState = MaterialSkin.MouseState.HOVER;
            speakerCard.Name = "speakerCard";
            speakerCard.Padding = new System.Windows.Forms.Padding(14);
            speakerCard.Size = new System.Drawing.Size(674, 105);
            speakerCard.TabIndex = 85;
            speakerCard.Visible = false;
            // 
            // button_stopsound
            // 
            button_stopsound.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_stopsound.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            button_stopsound.Depth = 0;
            button_stopsound.HighEmphasis = true;
            button_stopsound.Icon = null;
            button_stopsound.Location = new System.Drawing.Point(529, 38);
            button_stopsound.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            button_stopsound.MouseState = MaterialSkin.MouseState.HOVER;
            button_stopsound.Name = "button_stopsound";
            button_stopsound.Size = new System.Drawing.Size(106, 36);
            button_stopsound.TabIndex = 87;
            button_stopsound.Text = "Abbrechen";
            button_stopsound.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            button_stopsound.UseAccentColor = false;
            button_stopsound.UseVisualStyleBackColor = true;
            button_stopsound.Click += new System.EventHandler(this.button_stopsound_Click);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(14, 71);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(74, 18);
            label14.TabIndex = 86;
            label14.Text = "Sound-ID:";
            // 
            // numeric_soundid
            // 
            numeric_soundid.Location = new System.Drawing.Point(262, 72);
            numeric_soundid.Name = "numeric_soundid";
            numeric_soundid.Size = new System.Drawing.Size(110, 20);
            numeric_soundid.TabIndex = 85;
            numeric_soundid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button_playsound
            // 
            button_playsound.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_playsound.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            button_playsound.Depth = 0;
            button_playsound.HighEmphasis = true;
            button_playsound.Icon = null;
            button_playsound.Location = new System.Drawing.Point(422, 38);
            button_playsound.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            button_playsound.MouseState = MaterialSkin.MouseState.HOVER;
            button_playsound.Name = "button_playsound";
            button_playsound.Size = new System.Drawing.Size(98, 36);
            button_playsound.TabIndex = 77;
            button_playsound.Text = "Abspielen";
            button_playsound.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            button_playsound.UseAccentColor = false;
            button_playsound.UseVisualStyleBackColor = true;
            button_playsound.Click += new System.EventHandler(this.button_playsound_Click);
            // 
            // slider_loudness
            // 
            slider_loudness.Depth = 0;
            slider_loudness.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            slider_loudness.Location = new System.Drawing.Point(17, 38);
            slider_loudness.MouseState = MaterialSkin.MouseState.HOVER;
            slider_loudness.Name = "slider_loudness";
            slider_loudness.Size = new System.Drawing.Size(356, 40);
            slider_loudness.TabIndex = 80;
            slider_loudness.Text = "Lautstärke";
            slider_loudness.Value = 100;
            slider_loudness.ValueMax = 100;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            label16.Location = new System.Drawing.Point(11, 10);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(267, 25);
            label16.TabIndex = 77;
            label16.Text = "Laustprecher Einstellungen";
            // 
            // materialCard2
            // 
            materialCard2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            materialCard2.Controls.Add(button_restart);
            materialCard2.Controls.Add(button_changepin);
            materialCard2.Controls.Add(button_fileconvert);
            materialCard2.Controls.Add(button_syncfunctions);
            materialCard2.Controls.Add(check_syncdate);
            materialCard2.Controls.Add(check_synctime);
            materialCard2.Controls.Add(button_finddevice);
            materialCard2.Controls.Add(label10);
            materialCard2.Depth = 0;
            materialCard2.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            materialCard2.Location = new System.Drawing.Point(688, 4);
            materialCard2.Margin = new System.Windows.Forms.Padding(14);
            materialCard2.MouseState = MaterialSkin.MouseState.HOVER;
            materialCard2.Name = "materialCard2";
            materialCard2.Padding = new System.Windows.Forms.Padding(14);
            materialCard2.Size = new System.Drawing.Size(313, 507);
            materialCard2.TabIndex = 77;
            // 
            // button_restart
            // 
            button_restart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_restart.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            button_restart.Depth = 0;
            button_restart.HighEmphasis = true;
            button_restart.Icon = null;
            button_restart.Location = new System.Drawing.Point(21, 127);
            button_restart.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            button_restart.MouseState = MaterialSkin.MouseState.HOVER;
            button_restart.Name = "button_restart";
            button_restart.Size = new System.Drawing.Size(164, 36);
            button_restart.TabIndex = 87;
            button_restart.Text = "Gerät Neustarten";
            button_restart.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            button_restart.UseAccentColor = false;
            button_restart.UseVisualStyleBackColor = true;
            button_restart.Click += new System.EventHandler(this.button_restart_Click);
            // 
            // button_changepin
            // 
            button_changepin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_changepin.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            button_changepin.Depth = 0;
            button_changepin.HighEmphasis = true;
            button_changepin.Icon = null;
            button_changepin.Location = new System.Drawing.Point(186, 409);
            button_changepin.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            button_changepin.MouseState = MaterialSkin.MouseState.HOVER;
            button_changepin.Name = "button_changepin";
            button_changepin.Size = new System.Drawing.Size(107, 36);
            button_changepin.TabIndex = 86;
            button_changepin.Text = "PIN Ändern";
            button_changepin.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            button_changepin.UseAccentColor = false;
            button_changepin.UseVisualStyleBackColor = true;
            button_changepin.Click += new System.EventHandler(this.button_changepin_Click);
            // 
            // button_fileconvert
            // 
            button_fileconvert.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_fileconvert.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            button_fileconvert.Depth = 0;
            button_fileconvert.HighEmphasis = true;
            button_fileconvert.Icon = null;
            button_fileconvert.Location = new System.Drawing.Point(21, 409);
            button_fileconvert.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            button_fileconvert.MouseState = MaterialSkin.MouseState.HOVER;
            button_fileconvert.Name = "button_fileconvert";
            button_fileconvert.Size = new System.Drawing.Size(158, 36);
            button_fileconvert.TabIndex = 85;
            button_fileconvert.Text = "Datei Umwandeln";
            button_fileconvert.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            button_fileconvert.UseAccentColor = false;
            button_fileconvert.UseVisualStyleBackColor = true;
            button_fileconvert.Click += new System.EventHandler(this.button_fileconvert_Click);
            // 
            // button_syncfunctions
            // 
            button_syncfunctions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_syncfunctions.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            button_syncfunctions.Depth = 0;
            button_syncfunctions.HighEmphasis = true;
            button_syncfunctions.Icon = null;
            button_syncfunctions.Location = new System.Drawing.Point(21, 453);
            button_syncfunctions.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            button_syncfunctions.MouseState = MaterialSkin.MouseState.HOVER;
            button_syncfunctions.Name = "button_syncfunctions";
            button_syncfunctions.Size = new System.Drawing.Size(272, 36);
            button_syncfunctions.TabIndex = 84;
            button_syncfunctions.Text = "Einstellungen Synchronisieren";
            button_syncfunctions.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            button_syncfunctions.UseAccentColor = false;
            button_syncfunctions.UseVisualStyleBackColor = true;
            button_syncfunctions.Click += new System.EventHandler(this.button_syncfunctions_Click);
            // 
            // check_syncdate
            // 
            check_syncdate.AutoSize = true;
            check_syncdate.Depth = 0;
            check_syncdate.Location = new System.Drawing.Point(14, 81);
            check_syncdate.Margin = new System.Windows.Forms.Padding(0);
            check_syncdate.MouseLocation = new System.Drawing.Point(-1, -1);
            check_syncdate.MouseState = MaterialSkin.MouseState.HOVER;
            check_syncdate.Name = "check_syncdate";
            check_syncdate.Ripple = true;
            check_syncdate.Size = new System.Drawing.Size(249, 37);
            check_syncdate.TabIndex = 83;
            check_syncdate.Text = "Datum mit PC synchronisieren";
            check_syncdate.UseVisualStyleBackColor = true;
            // 
            // check_synctime
            // 
            check_synctime.AutoSize = true;
            check_synctime.Depth = 0;
            check_synctime.Location = new System.Drawing.Point(14, 44);
            check_synctime.Margin = new System.Windows.Forms.Padding(0);
            check_synctime.MouseLocation = new System.Drawing.Point(-1, -1);
            check_synctime.MouseState = MaterialSkin.MouseState.HOVER;
            check_synctime.Name = "check_synctime";
            check_synctime.Ripple = true;
            check_synctime.Size = new System.Drawing.Size(250, 37);
            check_synctime.TabIndex = 82;
            check_synctime.Text = "Uhrzeit mit PC synchronisieren";
            check_synctime.UseVisualStyleBackColor = true;
            // 
            // button_finddevice
            // 
            button_finddevice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_finddevice.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            button_finddevice.Depth = 0;
            button_finddevice.HighEmphasis = true;
            button_finddevice.Icon = null;
            button_finddevice.Location = new System.Drawing.Point(21, 172);
            button_finddevice.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            button_finddevice.MouseState = MaterialSkin.MouseState.HOVER;
            button_finddevice.Name = "button_finddevice";
            button_finddevice.Size = new System.Drawing.Size(123, 36);
            button_finddevice.TabIndex = 81;
            button_finddevice.Text = "Gerät Finden";
            button_finddevice.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            button_finddevice.UseAccentColor = false;
            button_finddevice.UseVisualStyleBackColor = true;
            button_finddevice.Click += new System.EventHandler(this.button_finddevice_Click);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            label10.Location = new System.Drawing.Point(5, 12);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(215, 25);
            label10.TabIndex = 76;
            label10.Text = "Controller Funktionen";
            // 
            // loraCard
            // 
            loraCard.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            loraCard.Controls.Add(label13);
            loraCard.Controls.Add(label12);
            loraCard.Controls.Add(numeric_framecount);
            loraCard.Controls.Add(numeric_frequenz);
            loraCard.Controls.Add(button_lorasync);
            loraCard.Controls.Add(input_askey);
            loraCard.Controls.Add(input_nskey);
            loraCard.Controls.Add(input_devaddr);
            loraCard.Controls.Add(label11);
            loraCard.Depth = 0;
            loraCard.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            loraCard.Location = new System.Drawing.Point(4, 149);
            loraCard.Margin = new System.Windows.Forms.Padding(14);
            loraCard.MouseState = MaterialSkin.MouseState.HOVER;
            loraCard.Name = "loraCard";
            loraCard.Padding = new System.Windows.Forms.Padding(14);
            loraCard.Size = new System.Drawing.Size(674, 247);
            loraCard.TabIndex = 78;
            loraCard.Visible = false;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(14, 210);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(128, 18);
            label13.TabIndex = 84;
            label13.Text = "LoRa Framecount";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(14, 185);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(110, 18);
            label12.TabIndex = 83;
            label12.Text = "LoRa Frequenz";
            // 
            // numeric_framecount
            // 
            numeric_framecount.Location = new System.Drawing.Point(157, 211);
            numeric_framecount.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            numeric_framecount.Name = "numeric_framecount";
            numeric_framecount.Size = new System.Drawing.Size(120, 20);
            numeric_framecount.TabIndex = 82;
            numeric_framecount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numeric_frequenz
            // 
            numeric_frequenz.Location = new System.Drawing.Point(157, 181);
            numeric_frequenz.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            numeric_frequenz.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            numeric_frequenz.Name = "numeric_frequenz";
            numeric_frequenz.Size = new System.Drawing.Size(120, 20);
            numeric_frequenz.TabIndex = 81;
            numeric_frequenz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            numeric_frequenz.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // button_lorasync
            // 
            button_lorasync.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_lorasync.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            button_lorasync.Depth = 0;
            button_lorasync.HighEmphasis = true;
            button_lorasync.Icon = null;
            button_lorasync.Location = new System.Drawing.Point(393, 193);
            button_lorasync.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            button_lorasync.MouseState = MaterialSkin.MouseState.HOVER;
            button_lorasync.Name = "button_lorasync";
            button_lorasync.Size = new System.Drawing.Size(272, 36);
            button_lorasync.TabIndex = 77;
            button_lorasync.Text = "Einstellungen Synchronisieren";
            button_lorasync.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            button_lorasync.UseAccentColor = false;
            button_lorasync.UseVisualStyleBackColor = true;
            button_lorasync.Click += new System.EventHandler(this.button_lorasync_Click);
            // 
            // input_askey
            // 
            input_askey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            input_askey.Depth = 0;
            input_askey.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            input_askey.Hint = "App-Session-Key (MSB, Code) Beispiel: 0x00, 0x00, 0x00";
            input_askey.LeadingIcon = null;
            input_askey.Location = new System.Drawing.Point(17, 135);
            input_askey.MaxLength = 100;
            input_askey.MouseState = MaterialSkin.MouseState.OUT;
            input_askey.Multiline = false;
            input_askey.Name = "input_askey";
            input_askey.Size = new System.Drawing.Size(640, 36);
            input_askey.TabIndex = 79;
            input_askey.Text = "";
            input_askey.TrailingIcon = null;
            input_askey.UseAccent = false;
            input_askey.UseTallSize = false;
            // 
            // input_nskey
            // 
            input_nskey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            input_nskey.Depth = 0;
            input_nskey.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            input_nskey.Hint = "Network-Session-Key (MSB, Code) Beispiel: 0x00, 0x00, 0x00";
            input_nskey.LeadingIcon = null;
            input_nskey.Location = new System.Drawing.Point(17, 91);
            input_nskey.MaxLength = 100;
            input_nskey.MouseState = MaterialSkin.MouseState.OUT;
            input_nskey.Multiline = false;
            input_nskey.Name = "input_nskey";
            input_nskey.Size = new System.Drawing.Size(640, 36);
            input_nskey.TabIndex = 78;
            input_nskey.Text = "";
            input_nskey.TrailingIcon = null;
            input_nskey.UseAccent = false;
            input_nskey.UseTallSize = false;
            // 
            // input_devaddr
            // 
            input_devaddr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            input_devaddr.Depth = 0;
            input_devaddr.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            input_devaddr.Hint = "Device-Adresse (MSB, Code) Beispiel: 0x00, 0x00, 0x00";
            input_devaddr.LeadingIcon = null;
            input_devaddr.Location = new System.Drawing.Point(16, 45);
            input_devaddr.MaxLength = 100;
            input_devaddr.MouseState = MaterialSkin.MouseState.OUT;
            input_devaddr.Multiline = false;
            input_devaddr.Name = "input_devaddr";
            input_devaddr.Size = new System.Drawing.Size(641, 36);
            input_devaddr.TabIndex = 77;
            input_devaddr.Text = "";
            input_devaddr.TrailingIcon = null;
            input_devaddr.UseAccent = false;
            input_devaddr.UseTallSize = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            label11.Location = new System.Drawing.Point(12, 14);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(191, 25);
            label11.TabIndex = 77;
            label11.Text = "LoRa Einstellungen";
            // 
            // panel_loginsettings
            // 
            panel_loginsettings.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            panel_loginsettings.Controls.Add(input_password);
            panel_loginsettings.Controls.Add(input_user);
            panel_loginsettings.Controls.Add(button_login);
            panel_loginsettings.Controls.Add(label17);
            panel_loginsettings.Controls.Add(label15);
            panel_loginsettings.Controls.Add(panel4);
            panel_loginsettings.Controls.Add(pictureBox2);
            panel_loginsettings.Depth = 0;
            panel_loginsettings.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            panel_loginsettings.Location = new System.Drawing.Point(19, 99);
            panel_loginsettings.Margin = new System.Windows.Forms.Padding(14);
            panel_loginsettings.MouseState = MaterialSkin.MouseState.HOVER;
            panel_loginsettings.Name = "panel_loginsettings";
            panel_loginsettings.Padding = new System.Windows.Forms.Padding(14);
            panel_loginsettings.Size = new System.Drawing.Size(977, 489);
            panel_loginsettings.TabIndex = 87;
            // 
            // input_password
            // 
            input_password.BorderStyle = System.Windows.Forms.BorderStyle.None;
            input_password.Depth = 0;
            input_password.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            input_password.Hint = "Password";
            input_password.LeadingIcon = null;
            input_password.Location = new System.Drawing.Point(356, 194);
            input_password.MaxLength = 50;
            input_password.MouseState = MaterialSkin.MouseState.OUT;
            input_password.Multiline = false;
            input_password.Name = "input_password";
            input_password.Password = true;
            input_password.Size = new System.Drawing.Size(309, 50);
            input_password.TabIndex = 92;
            input_password.Text = "";
            input_password.TrailingIcon = null;
            input_password.UseAccent = false;
            input_password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.login_keyevent);
            // 
            // input_user
            // 
            input_user.BorderStyle = System.Windows.Forms.BorderStyle.None;
            input_user.Depth = 0;
            input_user.Font = new System.Drawing.Font("Roboto", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            input_user.Hint = "Username";
            input_user.LeadingIcon = null;
            input_user.Location = new System.Drawing.Point(356, 138);
            input_user.MaxLength = 50;
            input_user.MouseState = MaterialSkin.MouseState.OUT;
            input_user.Multiline = false;
            input_user.Name = "input_user";
            input_user.Size = new System.Drawing.Size(309, 50);
            input_user.TabIndex = 91;
            input_user.Text = "";
            input_user.TrailingIcon = null;
            input_user.UseAccent = false;
            input_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.login_keyevent);
            // 
            // button_login
            // 
            button_login.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            button_login.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            button_login.Depth = 0;
            button_login.HighEmphasis = true;
            button_login.Icon = null;
            button_login.Location = new System.Drawing.Point(356, 266);
            button_login.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            button_login.MouseState = MaterialSkin.MouseState.HOVER;
            button_login.Name = "button_login";
            button_login.Size = new System.Drawing.Size(64, 36);
            button_login.TabIndex = 90;
            button_login.Text = "Login";
            button_login.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            button_login.UseAccentColor = false;
            button_login.UseVisualStyleBackColor = true;
            button_login.Click += new System.EventHandler(this.button_login_Click);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.White;
            label17.Font = new System.Drawing.Font("Roboto", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            label17.Location = new System.Drawing.Point(352, 104);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(408, 23);
            label17.TabIndex = 89;
            label17.Text = "Bitte geben sie die MultiSensor Login Daten ein";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.White;
            label15.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            label15.Location = new System.Drawing.Point(350, 75);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(206, 29);
            label15.TabIndex = 88;
            label15.Text = "MultiSensor Login";
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.FromArgb(33, 37, 41);
            panel4.Location = new System.Drawing.Point(326, 67);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(3, 331);
            panel4.TabIndex = 54;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = ControllerSoftware.Properties.Resources.user;
            pictureBox2.Location = new System.Drawing.Point(24, 73);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(268, 343);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 0;
            pictureBox2.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            label4.Location = new System.Drawing.Point(4, 10);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(254, 29);
            label4.TabIndex = 13;
            label4.Text = "Sensorübersicht für: ";
            // 
            // ipInputFieldOverview
            // 
            ipInputFieldOverview.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            ipInputFieldOverview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ipInputFieldOverview.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ipInputFieldOverview.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            ipInputFieldOverview.Location = new System.Drawing.Point(249, 11);
            ipInputFieldOverview.Name = "ipInputFieldOverview";
            ipInputFieldOverview.Size = new System.Drawing.Size(222, 28);
            ipInputFieldOverview.TabIndex = 15;
            ipInputFieldOverview.Text = "192.168.0.1";
            // 
            // co2_label
            // 
            co2_label.BackColor = System.Drawing.Color.FromArgb(23, 208, 145);
            co2_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            co2_label.ForeColor = System.Drawing.Color.White;
            co2_label.Location = new System.Drawing.Point(141, 76);
            co2_label.Name = "co2_label";
            co2_label.Size = new System.Drawing.Size(122, 32);
            co2_label.TabIndex = 17;
            co2_label.Text = "0ppm";
            co2_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clock_label
            // 
            clock_label.BackColor = System.Drawing.Color.FromArgb(11, 178, 220);
            clock_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            clock_label.ForeColor = System.Drawing.Color.White;
            clock_label.Location = new System.Drawing.Point(27, 495);
            clock_label.Name = "clock_label";
            clock_label.Size = new System.Drawing.Size(150, 31);
            clock_label.TabIndex = 26;
            clock_label.Text = "00:00:00 Uhr";
            clock_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // date_label
            // 
            date_label.BackColor = System.Drawing.Color.FromArgb(11, 178, 220);
            date_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            date_label.ForeColor = System.Drawing.Color.White;
            date_label.Location = new System.Drawing.Point(27, 532);
            date_label.Name = "date_label";
            date_label.Size = new System.Drawing.Size(130, 31);
            date_label.TabIndex = 27;
            date_label.Text = "00.00.0000";
            date_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // usb_label
            // 
            usb_label.BackColor = System.Drawing.Color.FromArgb(22, 39, 88);
            usb_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            usb_label.ForeColor = System.Drawing.Color.White;
            usb_label.Location = new System.Drawing.Point(492, 493);
            usb_label.Name = "usb_label";
            usb_label.Size = new System.Drawing.Size(82, 31);
            usb_label.TabIndex = 32;
            usb_label.Text = "inaktiv";
            usb_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_label
            // 
            button_label.BackColor = System.Drawing.Color.FromArgb(22, 39, 88);
            button_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button_label.ForeColor = System.Drawing.Color.White;
            button_label.Location = new System.Drawing.Point(492, 522);
            button_label.Name = "button_label";
            button_label.Size = new System.Drawing.Size(82, 31);
            button_label.TabIndex = 33;
            button_label.Text = "inaktiv";
            button_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // microphone_label
            // 
            microphone_label.AutoSize = true;
            microphone_label.BackColor = System.Drawing.Color.FromArgb(239, 80, 43);
            microphone_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            microphone_label.ForeColor = System.Drawing.Color.White;
            microphone_label.Location = new System.Drawing.Point(878, 352);
            microphone_label.Name = "microphone_label";
            microphone_label.Size = new System.Drawing.Size(27, 31);
            microphone_label.TabIndex = 35;
            microphone_label.Text = "0";
            // 
            // movement_label
            // 
            movement_label.AutoSize = true;
            movement_label.BackColor = System.Drawing.Color.FromArgb(239, 80, 43);
            movement_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            movement_label.ForeColor = System.Drawing.Color.White;
            movement_label.Location = new System.Drawing.Point(876, 380);
            movement_label.Name = "movement_label";
            movement_label.Size = new System.Drawing.Size(50, 31);
            movement_label.TabIndex = 36;
            movement_label.Text = "aus";
            // 
            // status_label
            // 
            status_label.AutoSize = true;
            status_label.BackColor = System.Drawing.Color.FromArgb(232, 175, 20);
            status_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            status_label.ForeColor = System.Drawing.Color.White;
            status_label.Location = new System.Drawing.Point(843, 495);
            status_label.Name = "status_label";
            status_label.Size = new System.Drawing.Size(81, 31);
            status_label.TabIndex = 38;
            status_label.Text = "Offline";
            // 
            // lastping_label
            // 
            lastping_label.AutoSize = true;
            lastping_label.BackColor = System.Drawing.Color.FromArgb(232, 175, 20);
            lastping_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lastping_label.ForeColor = System.Drawing.Color.White;
            lastping_label.Location = new System.Drawing.Point(886, 522);
            lastping_label.Name = "lastping_label";
            lastping_label.Size = new System.Drawing.Size(37, 31);
            lastping_label.TabIndex = 39;
            lastping_label.Text = "0s";
            // 
            // humidity_label
            // 
            humidity_label.BackColor = System.Drawing.Color.FromArgb(61, 95, 55);
            humidity_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            humidity_label.ForeColor = System.Drawing.Color.White;
            humidity_label.Location = new System.Drawing.Point(152, 206);
            humidity_label.Name = "humidity_label";
            humidity_label.Size = new System.Drawing.Size(92, 31);
            humidity_label.TabIndex = 40;
            humidity_label.Text = "0%";
            humidity_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pressure_label
            // 
            pressure_label.BackColor = System.Drawing.Color.FromArgb(61, 95, 55);
            pressure_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pressure_label.ForeColor = System.Drawing.Color.White;
            pressure_label.Location = new System.Drawing.Point(144, 233);
            pressure_label.Name = "pressure_label";
            pressure_label.Size = new System.Drawing.Size(119, 31);
            pressure_label.TabIndex = 41;
            pressure_label.Text = "0hPa";
            pressure_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // altitude_label
            // 
            altitude_label.BackColor = System.Drawing.Color.FromArgb(61, 95, 55);
            altitude_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            altitude_label.ForeColor = System.Drawing.Color.White;
            altitude_label.Location = new System.Drawing.Point(151, 261);
            altitude_label.Name = "altitude_label";
            altitude_label.Size = new System.Drawing.Size(92, 31);
            altitude_label.TabIndex = 44;
            altitude_label.Text = "0m";
            altitude_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infrared_label
            // 
            infrared_label.BackColor = System.Drawing.Color.FromArgb(128, 181, 175);
            infrared_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic);
            infrared_label.ForeColor = System.Drawing.Color.White;
            infrared_label.Location = new System.Drawing.Point(454, 386);
            infrared_label.Name = "infrared_label";
            infrared_label.Size = new System.Drawing.Size(124, 28);
            infrared_label.TabIndex = 50;
            infrared_label.Text = "0lux";
            infrared_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // light_label
            // 
            light_label.BackColor = System.Drawing.Color.FromArgb(128, 181, 175);
            light_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic);
            light_label.ForeColor = System.Drawing.Color.White;
            light_label.Location = new System.Drawing.Point(454, 412);
            light_label.Name = "light_label";
            light_label.Size = new System.Drawing.Size(124, 28);
            light_label.TabIndex = 51;
            light_label.Text = "0lux";
            light_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // full_label
            // 
            full_label.BackColor = System.Drawing.Color.FromArgb(128, 181, 175);
            full_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic);
            full_label.ForeColor = System.Drawing.Color.White;
            full_label.Location = new System.Drawing.Point(454, 333);
            full_label.Name = "full_label";
            full_label.Size = new System.Drawing.Size(124, 28);
            full_label.TabIndex = 52;
            full_label.Text = "0lux";
            full_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // visible_label
            // 
            visible_label.BackColor = System.Drawing.Color.FromArgb(128, 181, 175);
            visible_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic);
            visible_label.ForeColor = System.Drawing.Color.White;
            visible_label.Location = new System.Drawing.Point(454, 359);
            visible_label.Name = "visible_label";
            visible_label.Size = new System.Drawing.Size(124, 28);
            visible_label.TabIndex = 53;
            visible_label.Text = "0lux";
            visible_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // blue_label
            // 
            blue_label.BackColor = System.Drawing.Color.FromArgb(46, 111, 149);
            blue_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic);
            blue_label.ForeColor = System.Drawing.Color.White;
            blue_label.Location = new System.Drawing.Point(101, 387);
            blue_label.Name = "blue_label";
            blue_label.Size = new System.Drawing.Size(140, 28);
            blue_label.TabIndex = 54;
            blue_label.Text = "0lux";
            blue_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cData_label
            // 
            cData_label.BackColor = System.Drawing.Color.FromArgb(46, 111, 149);
            cData_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic);
            cData_label.ForeColor = System.Drawing.Color.White;
            cData_label.Location = new System.Drawing.Point(101, 414);
            cData_label.Name = "cData_label";
            cData_label.Size = new System.Drawing.Size(140, 28);
            cData_label.TabIndex = 55;
            cData_label.Text = "0lux";
            cData_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // red_label
            // 
            red_label.BackColor = System.Drawing.Color.FromArgb(46, 111, 149);
            red_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic);
            red_label.ForeColor = System.Drawing.Color.White;
            red_label.Location = new System.Drawing.Point(101, 330);
            red_label.Name = "red_label";
            red_label.Size = new System.Drawing.Size(140, 28);
            red_label.TabIndex = 56;
            red_label.Text = "0lux";
            red_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // green_label
            // 
            green_label.BackColor = System.Drawing.Color.FromArgb(46, 111, 149);
            green_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic);
            green_label.ForeColor = System.Drawing.Color.White;
            green_label.Location = new System.Drawing.Point(101, 360);
            green_label.Name = "green_label";
            green_label.Size = new System.Drawing.Size(140, 28);
            green_label.TabIndex = 57;
            green_label.Text = "0lux";
            green_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tvoc_label
            // 
            tvoc_label.BackColor = System.Drawing.Color.FromArgb(23, 208, 145);
            tvoc_label.Font = new System.Drawing.Font("Calibri", 18.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tvoc_label.ForeColor = System.Drawing.Color.White;
            tvoc_label.Location = new System.Drawing.Point(134, 108);
            tvoc_label.Name = "tvoc_label";
            tvoc_label.Size = new System.Drawing.Size(122, 32);
            tvoc_label.TabIndex = 58;
            tvoc_label.Text = "0ppb";
            tvoc_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // temperatureChart
            // 
            temperatureChart.Location = new System.Drawing.Point(343, 51);
            temperatureChart.Name = "temperatureChart";
            temperatureChart.Size = new System.Drawing.Size(662, 263);
            temperatureChart.TabIndex = 59;
            temperatureChart.Text = "cartesianChart1";
            // 
            // panel_sensors
            // 
            panel_sensors.Controls.Add(temperatureChart);
            panel_sensors.Controls.Add(tvoc_label);
            panel_sensors.Controls.Add(green_label);
            panel_sensors.Controls.Add(red_label);
            panel_sensors.Controls.Add(cData_label);
            panel_sensors.Controls.Add(blue_label);
            panel_sensors.Controls.Add(visible_label);
            panel_sensors.Controls.Add(full_label);
            panel_sensors.Controls.Add(light_label);
            panel_sensors.Controls.Add(infrared_label);
            panel_sensors.Controls.Add(altitude_label);
            panel_sensors.Controls.Add(pressure_label);
            panel_sensors.Controls.Add(humidity_label);
            panel_sensors.Controls.Add(lastping_label);
            panel_sensors.Controls.Add(status_label);
            panel_sensors.Controls.Add(pictureBox11);
            panel_sensors.Controls.Add(movement_label);
            panel_sensors.Controls.Add(microphone_label);
            panel_sensors.Controls.Add(pictureBox12);
            panel_sensors.Controls.Add(button_label);
            panel_sensors.Controls.Add(usb_label);
            panel_sensors.Controls.Add(pictureBox9);
            panel_sensors.Controls.Add(pictureBox10);
            panel_sensors.Controls.Add(date_label);
            panel_sensors.Controls.Add(clock_label);
            panel_sensors.Controls.Add(pictureBox7);
            panel_sensors.Controls.Add(pictureBox8);
            panel_sensors.Controls.Add(pictureBox6);
            panel_sensors.Controls.Add(co2_label);
            panel_sensors.Controls.Add(pictureBox5);
            panel_sensors.Controls.Add(ipInputFieldOverview);
            panel_sensors.Controls.Add(label4);
            panel_sensors.Location = new System.Drawing.Point(218, 12);
            panel_sensors.Name = "panel_sensors";
            panel_sensors.Size = new System.Drawing.Size(1016, 608);
            panel_sensors.TabIndex = 57;
            // 
            // pictureBox11
            // 
            pictureBox11.Image = ControllerSoftware.Properties.Resources.sign_new_status;
            pictureBox11.Location = new System.Drawing.Point(677, 466);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new System.Drawing.Size(328, 133);
            pictureBox11.TabIndex = 37;
            pictureBox11.TabStop = false;
            // 
            // pictureBox12
            // 
            pictureBox12.Image = ControllerSoftware.Properties.Resources.sign_new_micpir;
            pictureBox12.Location = new System.Drawing.Point(677, 327);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new System.Drawing.Size(328, 133);
            pictureBox12.TabIndex = 34;
            pictureBox12.TabStop = false;
            // 
            // pictureBox9
            // 
            pictureBox9.Image = ControllerSoftware.Properties.Resources.sign_new_usb;
            pictureBox9.Location = new System.Drawing.Point(343, 466);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(328, 133);
            pictureBox9.TabIndex = 31;
            pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            pictureBox10.Image = ControllerSoftware.Properties.Resources.sign_new_light;
            pictureBox10.Location = new System.Drawing.Point(343, 327);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(328, 133);
            pictureBox10.TabIndex = 28;
            pictureBox10.TabStop = false;
            // 
            // pictureBox7
            // 
            pictureBox7.Image = ControllerSoftware.Properties.Resources.sign_new_clock;
            pictureBox7.Location = new System.Drawing.Point(9, 466);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(328, 133);
            pictureBox7.TabIndex = 25;
            pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            pictureBox8.Image = ControllerSoftware.Properties.Resources.sign_new_color;
            pictureBox8.Location = new System.Drawing.Point(9, 327);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(328, 133);
            pictureBox8.TabIndex = 22;
            pictureBox8.TabStop = false;
            // 
            // pictureBox6
            // 
            pictureBox6.Image = ControllerSoftware.Properties.Resources.sign_new_bme;
            pictureBox6.Location = new System.Drawing.Point(9, 188);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(328, 133);
            pictureBox6.TabIndex = 19;
            pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            pictureBox5.Image = ControllerSoftware.Properties.Resources.sign_new_co2;
            pictureBox5.Location = new System.Drawing.Point(9, 51);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(328, 133);
            pictureBox5.TabIndex = 16;
            pictureBox5.TabStop = false;
            // 
            // button_minimize
            // 
            button_minimize.Image = ControllerSoftware.Properties.Resources.minimize;
            button_minimize.Location = new System.Drawing.Point(1182, 15);
            button_minimize.Name = "button_minimize";
            button_minimize.Size = new System.Drawing.Size(18, 30);
            button_minimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            button_minimize.TabIndex = 55;
            button_minimize.TabStop = false;
            button_minimize.Click += new System.EventHandler(this.button_minimize_Click);
            // 
            // button_close
            // 
            button_close.Image = ControllerSoftware.Properties.Resources.cancel;
            button_close.Location = new System.Drawing.Point(1210, 15);
            button_close.Name = "button_close";
            button_close.Size = new System.Drawing.Size(18, 30);
            button_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            button_close.TabIndex = 54;
            button_close.TabStop = false;
            button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // transparentPanel1
            // 
            transparentPanel1.Location = new System.Drawing.Point(205, 3);
            transparentPanel1.Name = "transparentPanel1";
            transparentPanel1.Size = new System.Drawing.Size(970, 20);
            transparentPanel1.TabIndex = 59;
            transparentPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(FormMultiSensor_Move);
            // 
            // FormMultiSensor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            ClientSize = new System.Drawing.Size(1244, 629);
            Controls.Add(transparentPanel1);
            Controls.Add(button_minimize);
            Controls.Add(button_close);
            Controls.Add(panel_navigation);
            Controls.Add(panel1);
            Controls.Add(panel_sensors);
            Controls.Add(panel_devicesearch);
            Controls.Add(panel_settings);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "FormMultiSensor";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += new System.EventHandler(FormMultiSensor_Load);
            MouseDown += new System.Windows.Forms.MouseEventHandler(FormMultiSensor_Move);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panel_devicesearch.ResumeLayout(false);
            panel_devicesearch.PerformLayout();
            panel1.ResumeLayout(false);
            panel_settings.ResumeLayout(false);
            panel_settings.PerformLayout();
            panel_devicesettingsfront.ResumeLayout(false);
            materialCard1.ResumeLayout(false);
            materialCard1.PerformLayout();
            speakerCard.ResumeLayout(false);
            speakerCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numeric_soundid).EndInit();
            materialCard2.ResumeLayout(false);
            materialCard2.PerformLayout();
            loraCard.ResumeLayout(false);
            loraCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numeric_framecount).EndInit();
            ((System.ComponentModel.ISupportInitialize)numeric_frequenz).EndInit();
            panel_loginsettings.ResumeLayout(false);
            panel_loginsettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            panel_sensors.ResumeLayout(false);
            panel_sensors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)button_minimize).EndInit();
            ((System.ComponentModel.ISupportInitialize)button_close).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView addressList;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel_devicesearch;
        private CircularProgressBar.CircularProgressBar devicesearch_progressbar;
        private System.Windows.Forms.TextBox devicesearch_addressinput;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button devicesearch_start;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_navigation;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_logout;
        private System.Windows.Forms.Button button_settings;
        private System.Windows.Forms.Button button_devicesearch;
        private System.Windows.Forms.Button button_sensors;
        private System.Windows.Forms.Panel panel_settings;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox ipInputFieldSettings;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel_devicesettingsfront;
        private MaterialSkin.Controls.MaterialCard materialCard1;
        private System.Windows.Forms.Label label9;
        private MaterialSkin.Controls.MaterialTextBox input_ip;
        private MaterialSkin.Controls.MaterialTextBox input_gw;
        private MaterialSkin.Controls.MaterialSwitch switch_dhcp;
        private MaterialSkin.Controls.MaterialTextBox input_sn;
        private MaterialSkin.Controls.MaterialButton button_save_ip;
        private MaterialSkin.Controls.MaterialCard speakerCard;
        private MaterialSkin.Controls.MaterialButton button_stopsound;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numeric_soundid;
        private MaterialSkin.Controls.MaterialButton button_playsound;
        private MaterialSkin.Controls.MaterialSlider slider_loudness;
        private System.Windows.Forms.Label label16;
        private MaterialSkin.Controls.MaterialCard materialCard2;
        private MaterialSkin.Controls.MaterialButton button_restart;
        private MaterialSkin.Controls.MaterialButton button_changepin;
        private MaterialSkin.Controls.MaterialButton button_fileconvert;
        private MaterialSkin.Controls.MaterialButton button_syncfunctions;
        private MaterialSkin.Controls.MaterialCheckbox check_syncdate;
        private MaterialSkin.Controls.MaterialCheckbox check_synctime;
        private MaterialSkin.Controls.MaterialButton button_finddevice;
        private System.Windows.Forms.Label label10;
        private MaterialSkin.Controls.MaterialCard loraCard;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numeric_framecount;
        private System.Windows.Forms.NumericUpDown numeric_frequenz;
        private MaterialSkin.Controls.MaterialButton button_lorasync;
        private MaterialSkin.Controls.MaterialTextBox input_askey;
        private MaterialSkin.Controls.MaterialTextBox input_nskey;
        private MaterialSkin.Controls.MaterialTextBox input_devaddr;
        private System.Windows.Forms.Label label11;
        private MaterialSkin.Controls.MaterialCard panel_loginsettings;
        private MaterialSkin.Controls.MaterialTextBox input_password;
        private MaterialSkin.Controls.MaterialTextBox input_user;
        private MaterialSkin.Controls.MaterialButton button_login;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox ipInputFieldOverview;
        private System.Windows.Forms.Label co2_label;
        private System.Windows.Forms.Label clock_label;
        private System.Windows.Forms.Label date_label;
        private System.Windows.Forms.Label usb_label;
        private System.Windows.Forms.Label button_label;
        private System.Windows.Forms.Label microphone_label;
        private System.Windows.Forms.Label movement_label;
        private System.Windows.Forms.Label status_label;
        private System.Windows.Forms.Label lastping_label;
        private System.Windows.Forms.Label humidity_label;
        private System.Windows.Forms.Label pressure_label;
        private System.Windows.Forms.Label altitude_label;
        private System.Windows.Forms.Label infrared_label;
        private System.Windows.Forms.Label light_label;
        private System.Windows.Forms.Label full_label;
        private System.Windows.Forms.Label visible_label;
        private System.Windows.Forms.Label blue_label;
        private System.Windows.Forms.Label cData_label;
        private System.Windows.Forms.Label red_label;
        private System.Windows.Forms.Label green_label;
        private System.Windows.Forms.Label tvoc_label;
        private LiveCharts.WinForms.CartesianChart temperatureChart;
        private System.Windows.Forms.Panel panel_sensors;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox button_minimize;
        private System.Windows.Forms.PictureBox button_close;
        private TransparentPanel transparentPanel1;
        private System.ComponentModel.IContainer components = null;
    }
}
