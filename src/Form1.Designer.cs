namespace VisualPinMameRomsUpdate
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox positionSizeCheckBox;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox positionsize_xTextBox;
        private System.Windows.Forms.TextBox positionsize_yTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox positionsize_widthTextBox;
        private System.Windows.Forms.TextBox positionsize_heightTextBox;
        private System.Windows.Forms.CheckBox cabinetModeCheckBox;
        private System.Windows.Forms.ComboBox cabinetModeComboBox;
        private System.Windows.Forms.CheckBox skipDisclaimerCheckBox;
        private System.Windows.Forms.ComboBox skipDisclaimerComboBox;
        private System.Windows.Forms.CheckBox skipGameInfoCheckBox;
        private System.Windows.Forms.ComboBox skipGameInfoComboBox;
        private System.Windows.Forms.CheckBox rotationCheckBox;
        private System.Windows.Forms.ComboBox rotationDMDComboBox;
        private System.Windows.Forms.ComboBox skipStartupTestComboBox;
        private System.Windows.Forms.CheckBox skipStartupTestCheckBox;
        private System.Windows.Forms.ComboBox romsListComboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox logsRichTextBox;
        private System.Windows.Forms.ComboBox displayDMDOnlyComboBox;
        private System.Windows.Forms.CheckBox displayDMDOnlyCheckBox;
        private System.Windows.Forms.Button clearMessagesButton;
        private System.Windows.Forms.Button getActualValuesButton;
        private System.Windows.Forms.ComboBox debugComboBox;
        private System.Windows.Forms.CheckBox debugCheckBox;
        private System.Windows.Forms.ComboBox ignoreRomCrcComboBox;
        private System.Windows.Forms.CheckBox ignoreRomCrcCheckBox;
        private System.Windows.Forms.ComboBox fastFramesComboBox;
        private System.Windows.Forms.CheckBox fastFramesCheckBox;
        private System.Windows.Forms.ComboBox enableDirectDrawComboBox;
        private System.Windows.Forms.CheckBox enableDirectDrawCheckBox;
        private System.Windows.Forms.PictureBox refreshButton;
        private System.Windows.Forms.PictureBox pictureBox1;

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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.positionSizeCheckBox = new System.Windows.Forms.CheckBox();
            this.updateButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.positionsize_xTextBox = new System.Windows.Forms.TextBox();
            this.positionsize_yTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.positionsize_widthTextBox = new System.Windows.Forms.TextBox();
            this.positionsize_heightTextBox = new System.Windows.Forms.TextBox();
            this.cabinetModeCheckBox = new System.Windows.Forms.CheckBox();
            this.cabinetModeComboBox = new System.Windows.Forms.ComboBox();
            this.skipDisclaimerCheckBox = new System.Windows.Forms.CheckBox();
            this.skipDisclaimerComboBox = new System.Windows.Forms.ComboBox();
            this.skipGameInfoCheckBox = new System.Windows.Forms.CheckBox();
            this.skipGameInfoComboBox = new System.Windows.Forms.ComboBox();
            this.rotationCheckBox = new System.Windows.Forms.CheckBox();
            this.rotationDMDComboBox = new System.Windows.Forms.ComboBox();
            this.skipStartupTestComboBox = new System.Windows.Forms.ComboBox();
            this.skipStartupTestCheckBox = new System.Windows.Forms.CheckBox();
            this.romsListComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.logsRichTextBox = new System.Windows.Forms.RichTextBox();
            this.displayDMDOnlyComboBox = new System.Windows.Forms.ComboBox();
            this.displayDMDOnlyCheckBox = new System.Windows.Forms.CheckBox();
            this.clearMessagesButton = new System.Windows.Forms.Button();
            this.getActualValuesButton = new System.Windows.Forms.Button();
            this.debugComboBox = new System.Windows.Forms.ComboBox();
            this.debugCheckBox = new System.Windows.Forms.CheckBox();
            this.ignoreRomCrcComboBox = new System.Windows.Forms.ComboBox();
            this.ignoreRomCrcCheckBox = new System.Windows.Forms.CheckBox();
            this.fastFramesComboBox = new System.Windows.Forms.ComboBox();
            this.fastFramesCheckBox = new System.Windows.Forms.CheckBox();
            this.enableDirectDrawComboBox = new System.Windows.Forms.ComboBox();
            this.enableDirectDrawCheckBox = new System.Windows.Forms.CheckBox();
            this.refreshButton = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.removeRomButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.saveConfigurationButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.positionsize_xCurrentROMTextBox = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.positionsize_yCurrentROMTextBox = new System.Windows.Forms.Label();
            this.positionsize_widthCurrentROMTextBox = new System.Windows.Forms.Label();
            this.positionsize_heightCurrentROMTextBox = new System.Windows.Forms.Label();
            this.rotationDMDCurrentROMComboBox = new System.Windows.Forms.Label();
            this.cabinetModeCurrentROMComboBox = new System.Windows.Forms.Label();
            this.skipDisclaimerCurrentROMComboBox = new System.Windows.Forms.Label();
            this.skipGameInfoCurrentROMComboBox = new System.Windows.Forms.Label();
            this.skipStartupTestCurrentROMComboBox = new System.Windows.Forms.Label();
            this.displayDMDOnlyCurrentROMComboBox = new System.Windows.Forms.Label();
            this.debugCurrentROMComboBox = new System.Windows.Forms.Label();
            this.ignoreRomCrcCurrentROMComboBox = new System.Windows.Forms.Label();
            this.fastFramesCurrentROMComboBox = new System.Windows.Forms.Label();
            this.enableDirectDrawCurrentROMComboBox = new System.Windows.Forms.Label();
            this.currentValuesLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.refreshButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // positionSizeCheckBox
            // 
            this.positionSizeCheckBox.AutoSize = true;
            this.positionSizeCheckBox.Location = new System.Drawing.Point(40, 101);
            this.positionSizeCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.positionSizeCheckBox.Name = "positionSizeCheckBox";
            this.positionSizeCheckBox.Size = new System.Drawing.Size(180, 17);
            this.positionSizeCheckBox.TabIndex = 0;
            this.positionSizeCheckBox.Text = "Position and size of DMD screen";
            this.positionSizeCheckBox.UseVisualStyleBackColor = true;
            // 
            // updateButton
            // 
            this.updateButton.Location = new System.Drawing.Point(193, 481);
            this.updateButton.Margin = new System.Windows.Forms.Padding(2);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(130, 26);
            this.updateButton.TabIndex = 1;
            this.updateButton.Text = "Update all roms";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(265, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(231, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Update all VPinMAME roms in Windows registry";
            // 
            // positionsize_xTextBox
            // 
            this.positionsize_xTextBox.Location = new System.Drawing.Point(193, 127);
            this.positionsize_xTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.positionsize_xTextBox.Name = "positionsize_xTextBox";
            this.positionsize_xTextBox.Size = new System.Drawing.Size(38, 20);
            this.positionsize_xTextBox.TabIndex = 4;
            this.positionsize_xTextBox.Text = "4144";
            // 
            // positionsize_yTextBox
            // 
            this.positionsize_yTextBox.Location = new System.Drawing.Point(193, 150);
            this.positionsize_yTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.positionsize_yTextBox.Name = "positionsize_yTextBox";
            this.positionsize_yTextBox.Size = new System.Drawing.Size(38, 20);
            this.positionsize_yTextBox.TabIndex = 5;
            this.positionsize_yTextBox.Text = "485";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 130);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "X";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(155, 154);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Y";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(138, 178);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Width";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(138, 202);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Height";
            // 
            // positionsize_widthTextBox
            // 
            this.positionsize_widthTextBox.Location = new System.Drawing.Point(193, 178);
            this.positionsize_widthTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.positionsize_widthTextBox.Name = "positionsize_widthTextBox";
            this.positionsize_widthTextBox.Size = new System.Drawing.Size(38, 20);
            this.positionsize_widthTextBox.TabIndex = 10;
            this.positionsize_widthTextBox.Text = "1500";
            // 
            // positionsize_heightTextBox
            // 
            this.positionsize_heightTextBox.Location = new System.Drawing.Point(193, 202);
            this.positionsize_heightTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.positionsize_heightTextBox.Name = "positionsize_heightTextBox";
            this.positionsize_heightTextBox.Size = new System.Drawing.Size(38, 20);
            this.positionsize_heightTextBox.TabIndex = 11;
            this.positionsize_heightTextBox.Text = "378";
            // 
            // cabinetModeCheckBox
            // 
            this.cabinetModeCheckBox.AutoSize = true;
            this.cabinetModeCheckBox.Location = new System.Drawing.Point(40, 256);
            this.cabinetModeCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.cabinetModeCheckBox.Name = "cabinetModeCheckBox";
            this.cabinetModeCheckBox.Size = new System.Drawing.Size(91, 17);
            this.cabinetModeCheckBox.TabIndex = 12;
            this.cabinetModeCheckBox.Text = "Cabinet mode";
            this.cabinetModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // cabinetModeComboBox
            // 
            this.cabinetModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cabinetModeComboBox.FormattingEnabled = true;
            this.cabinetModeComboBox.Items.AddRange(new object[] {
            "True",
            "False"});
            this.cabinetModeComboBox.Location = new System.Drawing.Point(193, 255);
            this.cabinetModeComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.cabinetModeComboBox.Name = "cabinetModeComboBox";
            this.cabinetModeComboBox.Size = new System.Drawing.Size(50, 21);
            this.cabinetModeComboBox.TabIndex = 13;
            // 
            // skipDisclaimerCheckBox
            // 
            this.skipDisclaimerCheckBox.AutoSize = true;
            this.skipDisclaimerCheckBox.Location = new System.Drawing.Point(40, 282);
            this.skipDisclaimerCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.skipDisclaimerCheckBox.Name = "skipDisclaimerCheckBox";
            this.skipDisclaimerCheckBox.Size = new System.Drawing.Size(96, 17);
            this.skipDisclaimerCheckBox.TabIndex = 14;
            this.skipDisclaimerCheckBox.Text = "Skip disclaimer";
            this.skipDisclaimerCheckBox.UseVisualStyleBackColor = true;
            // 
            // skipDisclaimerComboBox
            // 
            this.skipDisclaimerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skipDisclaimerComboBox.FormattingEnabled = true;
            this.skipDisclaimerComboBox.Items.AddRange(new object[] {
            "True",
            "False"});
            this.skipDisclaimerComboBox.Location = new System.Drawing.Point(193, 280);
            this.skipDisclaimerComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.skipDisclaimerComboBox.Name = "skipDisclaimerComboBox";
            this.skipDisclaimerComboBox.Size = new System.Drawing.Size(50, 21);
            this.skipDisclaimerComboBox.TabIndex = 15;
            // 
            // skipGameInfoCheckBox
            // 
            this.skipGameInfoCheckBox.AutoSize = true;
            this.skipGameInfoCheckBox.Location = new System.Drawing.Point(40, 307);
            this.skipGameInfoCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.skipGameInfoCheckBox.Name = "skipGameInfoCheckBox";
            this.skipGameInfoCheckBox.Size = new System.Drawing.Size(96, 17);
            this.skipGameInfoCheckBox.TabIndex = 16;
            this.skipGameInfoCheckBox.Text = "Skip game info";
            this.skipGameInfoCheckBox.UseVisualStyleBackColor = true;
            // 
            // skipGameInfoComboBox
            // 
            this.skipGameInfoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skipGameInfoComboBox.FormattingEnabled = true;
            this.skipGameInfoComboBox.Items.AddRange(new object[] {
            "True",
            "False"});
            this.skipGameInfoComboBox.Location = new System.Drawing.Point(193, 304);
            this.skipGameInfoComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.skipGameInfoComboBox.Name = "skipGameInfoComboBox";
            this.skipGameInfoComboBox.Size = new System.Drawing.Size(50, 21);
            this.skipGameInfoComboBox.TabIndex = 17;
            // 
            // rotationCheckBox
            // 
            this.rotationCheckBox.AutoSize = true;
            this.rotationCheckBox.Location = new System.Drawing.Point(40, 229);
            this.rotationCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.rotationCheckBox.Name = "rotationCheckBox";
            this.rotationCheckBox.Size = new System.Drawing.Size(141, 17);
            this.rotationCheckBox.TabIndex = 18;
            this.rotationCheckBox.Text = "Rotation of DMD screen";
            this.rotationCheckBox.UseVisualStyleBackColor = true;
            // 
            // rotationDMDComboBox
            // 
            this.rotationDMDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rotationDMDComboBox.FormattingEnabled = true;
            this.rotationDMDComboBox.Items.AddRange(new object[] {
            "No rotation",
            "Left",
            "Right"});
            this.rotationDMDComboBox.Location = new System.Drawing.Point(193, 229);
            this.rotationDMDComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.rotationDMDComboBox.Name = "rotationDMDComboBox";
            this.rotationDMDComboBox.Size = new System.Drawing.Size(77, 21);
            this.rotationDMDComboBox.TabIndex = 19;
            // 
            // skipStartupTestComboBox
            // 
            this.skipStartupTestComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.skipStartupTestComboBox.FormattingEnabled = true;
            this.skipStartupTestComboBox.Items.AddRange(new object[] {
            "True",
            "False"});
            this.skipStartupTestComboBox.Location = new System.Drawing.Point(193, 329);
            this.skipStartupTestComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.skipStartupTestComboBox.Name = "skipStartupTestComboBox";
            this.skipStartupTestComboBox.Size = new System.Drawing.Size(50, 21);
            this.skipStartupTestComboBox.TabIndex = 21;
            // 
            // skipStartupTestCheckBox
            // 
            this.skipStartupTestCheckBox.AutoSize = true;
            this.skipStartupTestCheckBox.Location = new System.Drawing.Point(40, 331);
            this.skipStartupTestCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.skipStartupTestCheckBox.Name = "skipStartupTestCheckBox";
            this.skipStartupTestCheckBox.Size = new System.Drawing.Size(102, 17);
            this.skipStartupTestCheckBox.TabIndex = 20;
            this.skipStartupTestCheckBox.Text = "Skip startup test";
            this.skipStartupTestCheckBox.UseVisualStyleBackColor = true;
            // 
            // romsListComboBox
            // 
            this.romsListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.romsListComboBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.romsListComboBox.FormattingEnabled = true;
            this.romsListComboBox.Location = new System.Drawing.Point(187, 35);
            this.romsListComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.romsListComboBox.Name = "romsListComboBox";
            this.romsListComboBox.Size = new System.Drawing.Size(125, 21);
            this.romsListComboBox.TabIndex = 23;
            this.romsListComboBox.SelectedIndexChanged += new System.EventHandler(this.romsListComboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(518, 57);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "Logs";
            // 
            // logsRichTextBox
            // 
            this.logsRichTextBox.Location = new System.Drawing.Point(356, 74);
            this.logsRichTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.logsRichTextBox.Name = "logsRichTextBox";
            this.logsRichTextBox.Size = new System.Drawing.Size(350, 315);
            this.logsRichTextBox.TabIndex = 26;
            this.logsRichTextBox.Text = "";
            // 
            // displayDMDOnlyComboBox
            // 
            this.displayDMDOnlyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.displayDMDOnlyComboBox.FormattingEnabled = true;
            this.displayDMDOnlyComboBox.Items.AddRange(new object[] {
            "True",
            "False"});
            this.displayDMDOnlyComboBox.Location = new System.Drawing.Point(193, 353);
            this.displayDMDOnlyComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.displayDMDOnlyComboBox.Name = "displayDMDOnlyComboBox";
            this.displayDMDOnlyComboBox.Size = new System.Drawing.Size(50, 21);
            this.displayDMDOnlyComboBox.TabIndex = 28;
            // 
            // displayDMDOnlyCheckBox
            // 
            this.displayDMDOnlyCheckBox.AutoSize = true;
            this.displayDMDOnlyCheckBox.Location = new System.Drawing.Point(40, 355);
            this.displayDMDOnlyCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.displayDMDOnlyCheckBox.Name = "displayDMDOnlyCheckBox";
            this.displayDMDOnlyCheckBox.Size = new System.Drawing.Size(110, 17);
            this.displayDMDOnlyCheckBox.TabIndex = 27;
            this.displayDMDOnlyCheckBox.Text = "Display DMD only";
            this.displayDMDOnlyCheckBox.UseVisualStyleBackColor = true;
            // 
            // clearMessagesButton
            // 
            this.clearMessagesButton.Location = new System.Drawing.Point(499, 393);
            this.clearMessagesButton.Margin = new System.Windows.Forms.Padding(2);
            this.clearMessagesButton.Name = "clearMessagesButton";
            this.clearMessagesButton.Size = new System.Drawing.Size(79, 25);
            this.clearMessagesButton.TabIndex = 29;
            this.clearMessagesButton.Text = "Clear logs";
            this.clearMessagesButton.UseVisualStyleBackColor = true;
            this.clearMessagesButton.Click += new System.EventHandler(this.clearMessagesButton_Click);
            // 
            // getActualValuesButton
            // 
            this.getActualValuesButton.Location = new System.Drawing.Point(425, 482);
            this.getActualValuesButton.Margin = new System.Windows.Forms.Padding(2);
            this.getActualValuesButton.Name = "getActualValuesButton";
            this.getActualValuesButton.Size = new System.Drawing.Size(109, 24);
            this.getActualValuesButton.TabIndex = 30;
            this.getActualValuesButton.Text = ".TXT";
            this.getActualValuesButton.UseVisualStyleBackColor = true;
            this.getActualValuesButton.Click += new System.EventHandler(this.getActualValuesButton_Click);
            // 
            // debugComboBox
            // 
            this.debugComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.debugComboBox.FormattingEnabled = true;
            this.debugComboBox.Items.AddRange(new object[] {
            "True",
            "False"});
            this.debugComboBox.Location = new System.Drawing.Point(193, 377);
            this.debugComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.debugComboBox.Name = "debugComboBox";
            this.debugComboBox.Size = new System.Drawing.Size(50, 21);
            this.debugComboBox.TabIndex = 32;
            // 
            // debugCheckBox
            // 
            this.debugCheckBox.AutoSize = true;
            this.debugCheckBox.Location = new System.Drawing.Point(40, 378);
            this.debugCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.debugCheckBox.Name = "debugCheckBox";
            this.debugCheckBox.Size = new System.Drawing.Size(58, 17);
            this.debugCheckBox.TabIndex = 31;
            this.debugCheckBox.Text = "Debug";
            this.debugCheckBox.UseVisualStyleBackColor = true;
            // 
            // ignoreRomCrcComboBox
            // 
            this.ignoreRomCrcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ignoreRomCrcComboBox.FormattingEnabled = true;
            this.ignoreRomCrcComboBox.Items.AddRange(new object[] {
            "True",
            "False"});
            this.ignoreRomCrcComboBox.Location = new System.Drawing.Point(193, 400);
            this.ignoreRomCrcComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.ignoreRomCrcComboBox.Name = "ignoreRomCrcComboBox";
            this.ignoreRomCrcComboBox.Size = new System.Drawing.Size(50, 21);
            this.ignoreRomCrcComboBox.TabIndex = 34;
            // 
            // ignoreRomCrcCheckBox
            // 
            this.ignoreRomCrcCheckBox.AutoSize = true;
            this.ignoreRomCrcCheckBox.Location = new System.Drawing.Point(40, 402);
            this.ignoreRomCrcCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.ignoreRomCrcCheckBox.Name = "ignoreRomCrcCheckBox";
            this.ignoreRomCrcCheckBox.Size = new System.Drawing.Size(109, 17);
            this.ignoreRomCrcCheckBox.TabIndex = 33;
            this.ignoreRomCrcCheckBox.Text = "Ignore ROM CRC";
            this.ignoreRomCrcCheckBox.UseVisualStyleBackColor = true;
            // 
            // fastFramesComboBox
            // 
            this.fastFramesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fastFramesComboBox.FormattingEnabled = true;
            this.fastFramesComboBox.Location = new System.Drawing.Point(193, 424);
            this.fastFramesComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.fastFramesComboBox.Name = "fastFramesComboBox";
            this.fastFramesComboBox.Size = new System.Drawing.Size(50, 21);
            this.fastFramesComboBox.TabIndex = 36;
            // 
            // fastFramesCheckBox
            // 
            this.fastFramesCheckBox.AutoSize = true;
            this.fastFramesCheckBox.Location = new System.Drawing.Point(40, 425);
            this.fastFramesCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.fastFramesCheckBox.Name = "fastFramesCheckBox";
            this.fastFramesCheckBox.Size = new System.Drawing.Size(158, 17);
            this.fastFramesCheckBox.TabIndex = 35;
            this.fastFramesCheckBox.Text = "Fast frames on DMD screen";
            this.fastFramesCheckBox.UseVisualStyleBackColor = true;
            // 
            // enableDirectDrawComboBox
            // 
            this.enableDirectDrawComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.enableDirectDrawComboBox.FormattingEnabled = true;
            this.enableDirectDrawComboBox.Items.AddRange(new object[] {
            "True",
            "False"});
            this.enableDirectDrawComboBox.Location = new System.Drawing.Point(193, 448);
            this.enableDirectDrawComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.enableDirectDrawComboBox.Name = "enableDirectDrawComboBox";
            this.enableDirectDrawComboBox.Size = new System.Drawing.Size(50, 21);
            this.enableDirectDrawComboBox.TabIndex = 38;
            // 
            // enableDirectDrawCheckBox
            // 
            this.enableDirectDrawCheckBox.AutoSize = true;
            this.enableDirectDrawCheckBox.Location = new System.Drawing.Point(40, 449);
            this.enableDirectDrawCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.enableDirectDrawCheckBox.Name = "enableDirectDrawCheckBox";
            this.enableDirectDrawCheckBox.Size = new System.Drawing.Size(115, 17);
            this.enableDirectDrawCheckBox.TabIndex = 37;
            this.enableDirectDrawCheckBox.Text = "Enable DirectDraw";
            this.enableDirectDrawCheckBox.UseVisualStyleBackColor = true;
            // 
            // refreshButton
            // 
            this.refreshButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.refreshButton.Image = global::VisualPinMameRomsUpdate.Properties.Resources.icons8_refresh_26;
            this.refreshButton.Location = new System.Drawing.Point(318, 35);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(22, 22);
            this.refreshButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.refreshButton.TabIndex = 39;
            this.refreshButton.TabStop = false;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(345, 35);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 22);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 39;
            this.pictureBox1.TabStop = false;
            // 
            // removeRomButton
            // 
            this.removeRomButton.Location = new System.Drawing.Point(186, 61);
            this.removeRomButton.Name = "removeRomButton";
            this.removeRomButton.Size = new System.Drawing.Size(103, 23);
            this.removeRomButton.TabIndex = 40;
            this.removeRomButton.Text = "Remove this rom";
            this.removeRomButton.UseVisualStyleBackColor = true;
            this.removeRomButton.Click += new System.EventHandler(this.removeRomButton_Click);
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(539, 482);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(99, 24);
            this.exportButton.TabIndex = 41;
            this.exportButton.Text = ".REG";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // saveConfigurationButton
            // 
            this.saveConfigurationButton.Location = new System.Drawing.Point(40, 483);
            this.saveConfigurationButton.Name = "saveConfigurationButton";
            this.saveConfigurationButton.Size = new System.Drawing.Size(115, 23);
            this.saveConfigurationButton.TabIndex = 42;
            this.saveConfigurationButton.Text = "Save configuration";
            this.saveConfigurationButton.UseVisualStyleBackColor = true;
            this.saveConfigurationButton.Click += new System.EventHandler(this.saveConfigurationButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(425, 464);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 13);
            this.label7.TabIndex = 43;
            this.label7.Text = "Export all roms :";
            // 
            // positionsize_xCurrentROMTextBox
            // 
            this.positionsize_xCurrentROMTextBox.AutoSize = true;
            this.positionsize_xCurrentROMTextBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.positionsize_xCurrentROMTextBox.Location = new System.Drawing.Point(238, 129);
            this.positionsize_xCurrentROMTextBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.positionsize_xCurrentROMTextBox.Name = "positionsize_xCurrentROMTextBox";
            this.positionsize_xCurrentROMTextBox.Size = new System.Drawing.Size(0, 13);
            this.positionsize_xCurrentROMTextBox.TabIndex = 44;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(40, 42);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 45;
            this.label8.Text = "ROMs selection :";
            // 
            // positionsize_yCurrentROMTextBox
            // 
            this.positionsize_yCurrentROMTextBox.AutoSize = true;
            this.positionsize_yCurrentROMTextBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.positionsize_yCurrentROMTextBox.Location = new System.Drawing.Point(237, 153);
            this.positionsize_yCurrentROMTextBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.positionsize_yCurrentROMTextBox.Name = "positionsize_yCurrentROMTextBox";
            this.positionsize_yCurrentROMTextBox.Size = new System.Drawing.Size(0, 13);
            this.positionsize_yCurrentROMTextBox.TabIndex = 46;
            // 
            // positionsize_widthCurrentROMTextBox
            // 
            this.positionsize_widthCurrentROMTextBox.AutoSize = true;
            this.positionsize_widthCurrentROMTextBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.positionsize_widthCurrentROMTextBox.Location = new System.Drawing.Point(238, 180);
            this.positionsize_widthCurrentROMTextBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.positionsize_widthCurrentROMTextBox.Name = "positionsize_widthCurrentROMTextBox";
            this.positionsize_widthCurrentROMTextBox.Size = new System.Drawing.Size(0, 13);
            this.positionsize_widthCurrentROMTextBox.TabIndex = 47;
            // 
            // positionsize_heightCurrentROMTextBox
            // 
            this.positionsize_heightCurrentROMTextBox.AutoSize = true;
            this.positionsize_heightCurrentROMTextBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.positionsize_heightCurrentROMTextBox.Location = new System.Drawing.Point(237, 205);
            this.positionsize_heightCurrentROMTextBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.positionsize_heightCurrentROMTextBox.Name = "positionsize_heightCurrentROMTextBox";
            this.positionsize_heightCurrentROMTextBox.Size = new System.Drawing.Size(0, 13);
            this.positionsize_heightCurrentROMTextBox.TabIndex = 48;
            // 
            // rotationDMDCurrentROMComboBox
            // 
            this.rotationDMDCurrentROMComboBox.AutoSize = true;
            this.rotationDMDCurrentROMComboBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.rotationDMDCurrentROMComboBox.Location = new System.Drawing.Point(278, 232);
            this.rotationDMDCurrentROMComboBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.rotationDMDCurrentROMComboBox.Name = "rotationDMDCurrentROMComboBox";
            this.rotationDMDCurrentROMComboBox.Size = new System.Drawing.Size(0, 13);
            this.rotationDMDCurrentROMComboBox.TabIndex = 49;
            // 
            // cabinetModeCurrentROMComboBox
            // 
            this.cabinetModeCurrentROMComboBox.AutoSize = true;
            this.cabinetModeCurrentROMComboBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.cabinetModeCurrentROMComboBox.Location = new System.Drawing.Point(250, 258);
            this.cabinetModeCurrentROMComboBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cabinetModeCurrentROMComboBox.Name = "cabinetModeCurrentROMComboBox";
            this.cabinetModeCurrentROMComboBox.Size = new System.Drawing.Size(0, 13);
            this.cabinetModeCurrentROMComboBox.TabIndex = 50;
            // 
            // skipDisclaimerCurrentROMComboBox
            // 
            this.skipDisclaimerCurrentROMComboBox.AutoSize = true;
            this.skipDisclaimerCurrentROMComboBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.skipDisclaimerCurrentROMComboBox.Location = new System.Drawing.Point(249, 284);
            this.skipDisclaimerCurrentROMComboBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.skipDisclaimerCurrentROMComboBox.Name = "skipDisclaimerCurrentROMComboBox";
            this.skipDisclaimerCurrentROMComboBox.Size = new System.Drawing.Size(0, 13);
            this.skipDisclaimerCurrentROMComboBox.TabIndex = 51;
            // 
            // skipGameInfoCurrentROMComboBox
            // 
            this.skipGameInfoCurrentROMComboBox.AutoSize = true;
            this.skipGameInfoCurrentROMComboBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.skipGameInfoCurrentROMComboBox.Location = new System.Drawing.Point(249, 307);
            this.skipGameInfoCurrentROMComboBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.skipGameInfoCurrentROMComboBox.Name = "skipGameInfoCurrentROMComboBox";
            this.skipGameInfoCurrentROMComboBox.Size = new System.Drawing.Size(0, 13);
            this.skipGameInfoCurrentROMComboBox.TabIndex = 52;
            // 
            // skipStartupTestCurrentROMComboBox
            // 
            this.skipStartupTestCurrentROMComboBox.AutoSize = true;
            this.skipStartupTestCurrentROMComboBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.skipStartupTestCurrentROMComboBox.Location = new System.Drawing.Point(249, 332);
            this.skipStartupTestCurrentROMComboBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.skipStartupTestCurrentROMComboBox.Name = "skipStartupTestCurrentROMComboBox";
            this.skipStartupTestCurrentROMComboBox.Size = new System.Drawing.Size(0, 13);
            this.skipStartupTestCurrentROMComboBox.TabIndex = 53;
            // 
            // displayDMDOnlyCurrentROMComboBox
            // 
            this.displayDMDOnlyCurrentROMComboBox.AutoSize = true;
            this.displayDMDOnlyCurrentROMComboBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.displayDMDOnlyCurrentROMComboBox.Location = new System.Drawing.Point(248, 356);
            this.displayDMDOnlyCurrentROMComboBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.displayDMDOnlyCurrentROMComboBox.Name = "displayDMDOnlyCurrentROMComboBox";
            this.displayDMDOnlyCurrentROMComboBox.Size = new System.Drawing.Size(0, 13);
            this.displayDMDOnlyCurrentROMComboBox.TabIndex = 54;
            // 
            // debugCurrentROMComboBox
            // 
            this.debugCurrentROMComboBox.AutoSize = true;
            this.debugCurrentROMComboBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.debugCurrentROMComboBox.Location = new System.Drawing.Point(248, 379);
            this.debugCurrentROMComboBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.debugCurrentROMComboBox.Name = "debugCurrentROMComboBox";
            this.debugCurrentROMComboBox.Size = new System.Drawing.Size(0, 13);
            this.debugCurrentROMComboBox.TabIndex = 55;
            // 
            // ignoreRomCrcCurrentROMComboBox
            // 
            this.ignoreRomCrcCurrentROMComboBox.AutoSize = true;
            this.ignoreRomCrcCurrentROMComboBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.ignoreRomCrcCurrentROMComboBox.Location = new System.Drawing.Point(249, 402);
            this.ignoreRomCrcCurrentROMComboBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ignoreRomCrcCurrentROMComboBox.Name = "ignoreRomCrcCurrentROMComboBox";
            this.ignoreRomCrcCurrentROMComboBox.Size = new System.Drawing.Size(0, 13);
            this.ignoreRomCrcCurrentROMComboBox.TabIndex = 56;
            // 
            // fastFramesCurrentROMComboBox
            // 
            this.fastFramesCurrentROMComboBox.AutoSize = true;
            this.fastFramesCurrentROMComboBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.fastFramesCurrentROMComboBox.Location = new System.Drawing.Point(249, 427);
            this.fastFramesCurrentROMComboBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.fastFramesCurrentROMComboBox.Name = "fastFramesCurrentROMComboBox";
            this.fastFramesCurrentROMComboBox.Size = new System.Drawing.Size(0, 13);
            this.fastFramesCurrentROMComboBox.TabIndex = 57;
            // 
            // enableDirectDrawCurrentROMComboBox
            // 
            this.enableDirectDrawCurrentROMComboBox.AutoSize = true;
            this.enableDirectDrawCurrentROMComboBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.enableDirectDrawCurrentROMComboBox.Location = new System.Drawing.Point(248, 451);
            this.enableDirectDrawCurrentROMComboBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.enableDirectDrawCurrentROMComboBox.Name = "enableDirectDrawCurrentROMComboBox";
            this.enableDirectDrawCurrentROMComboBox.Size = new System.Drawing.Size(0, 13);
            this.enableDirectDrawCurrentROMComboBox.TabIndex = 58;
            // 
            // currentValuesLabel
            // 
            this.currentValuesLabel.AutoSize = true;
            this.currentValuesLabel.ForeColor = System.Drawing.SystemColors.Highlight;
            this.currentValuesLabel.Location = new System.Drawing.Point(238, 111);
            this.currentValuesLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.currentValuesLabel.Name = "currentValuesLabel";
            this.currentValuesLabel.Size = new System.Drawing.Size(75, 13);
            this.currentValuesLabel.TabIndex = 59;
            this.currentValuesLabel.Text = "Current values";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 519);
            this.Controls.Add(this.currentValuesLabel);
            this.Controls.Add(this.enableDirectDrawCurrentROMComboBox);
            this.Controls.Add(this.fastFramesCurrentROMComboBox);
            this.Controls.Add(this.ignoreRomCrcCurrentROMComboBox);
            this.Controls.Add(this.debugCurrentROMComboBox);
            this.Controls.Add(this.displayDMDOnlyCurrentROMComboBox);
            this.Controls.Add(this.skipStartupTestCurrentROMComboBox);
            this.Controls.Add(this.skipGameInfoCurrentROMComboBox);
            this.Controls.Add(this.skipDisclaimerCurrentROMComboBox);
            this.Controls.Add(this.cabinetModeCurrentROMComboBox);
            this.Controls.Add(this.rotationDMDCurrentROMComboBox);
            this.Controls.Add(this.positionsize_heightCurrentROMTextBox);
            this.Controls.Add(this.positionsize_widthCurrentROMTextBox);
            this.Controls.Add(this.positionsize_yCurrentROMTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.positionsize_xCurrentROMTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.saveConfigurationButton);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.removeRomButton);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.enableDirectDrawComboBox);
            this.Controls.Add(this.enableDirectDrawCheckBox);
            this.Controls.Add(this.fastFramesComboBox);
            this.Controls.Add(this.fastFramesCheckBox);
            this.Controls.Add(this.ignoreRomCrcComboBox);
            this.Controls.Add(this.ignoreRomCrcCheckBox);
            this.Controls.Add(this.debugComboBox);
            this.Controls.Add(this.debugCheckBox);
            this.Controls.Add(this.getActualValuesButton);
            this.Controls.Add(this.clearMessagesButton);
            this.Controls.Add(this.displayDMDOnlyComboBox);
            this.Controls.Add(this.displayDMDOnlyCheckBox);
            this.Controls.Add(this.logsRichTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.romsListComboBox);
            this.Controls.Add(this.skipStartupTestComboBox);
            this.Controls.Add(this.skipStartupTestCheckBox);
            this.Controls.Add(this.rotationDMDComboBox);
            this.Controls.Add(this.rotationCheckBox);
            this.Controls.Add(this.skipGameInfoComboBox);
            this.Controls.Add(this.skipGameInfoCheckBox);
            this.Controls.Add(this.skipDisclaimerComboBox);
            this.Controls.Add(this.skipDisclaimerCheckBox);
            this.Controls.Add(this.cabinetModeComboBox);
            this.Controls.Add(this.cabinetModeCheckBox);
            this.Controls.Add(this.positionsize_heightTextBox);
            this.Controls.Add(this.positionsize_widthTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.positionsize_yTextBox);
            this.Controls.Add(this.positionsize_xTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.updateButton);
            this.Controls.Add(this.positionSizeCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Easy update of all VPinMAME roms in registry - 1.0 - (author:PinTinkerer)";
            ((System.ComponentModel.ISupportInitialize)(this.refreshButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button removeRomButton;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button saveConfigurationButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label positionsize_xCurrentROMTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label positionsize_yCurrentROMTextBox;
        private System.Windows.Forms.Label positionsize_widthCurrentROMTextBox;
        private System.Windows.Forms.Label positionsize_heightCurrentROMTextBox;
        private System.Windows.Forms.Label rotationDMDCurrentROMComboBox;
        private System.Windows.Forms.Label cabinetModeCurrentROMComboBox;
        private System.Windows.Forms.Label skipDisclaimerCurrentROMComboBox;
        private System.Windows.Forms.Label skipGameInfoCurrentROMComboBox;
        private System.Windows.Forms.Label skipStartupTestCurrentROMComboBox;
        private System.Windows.Forms.Label displayDMDOnlyCurrentROMComboBox;
        private System.Windows.Forms.Label debugCurrentROMComboBox;
        private System.Windows.Forms.Label ignoreRomCrcCurrentROMComboBox;
        private System.Windows.Forms.Label fastFramesCurrentROMComboBox;
        private System.Windows.Forms.Label enableDirectDrawCurrentROMComboBox;
        private System.Windows.Forms.Label currentValuesLabel;
    }
}
