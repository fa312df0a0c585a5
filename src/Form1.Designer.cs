namespace TagCloudWrapper
{
    partial class Form1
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
            this.textBoxOccurrence = new System.Windows.Forms.TextBox();
            this.textBoxTheme = new System.Windows.Forms.TextBox();
            this.buttonAdd4Items = new System.Windows.Forms.Button();
            this.buttonRemoveOneItem = new System.Windows.Forms.Button();
            this.buttonClearAllItems = new System.Windows.Forms.Button();
            this.buttonAddImportantItem = new System.Windows.Forms.Button();
            this.buttonAddListWith7Items = new System.Windows.Forms.Button();
            this.buttonColorBeige = new System.Windows.Forms.Button();
            this.buttonFrameOn = new System.Windows.Forms.Button();
            this.buttonFrameOff = new System.Windows.Forms.Button();
            this.buttonReadXML = new System.Windows.Forms.Button();
            this.buttonWriteXML = new System.Windows.Forms.Button();
            this.buttonMost = new System.Windows.Forms.Button();
            this.buttonLeast = new System.Windows.Forms.Button();
            this.buttonOldest = new System.Windows.Forms.Button();
            this.buttonYoungest = new System.Windows.Forms.Button();
            this.buttonColorAzure = new System.Windows.Forms.Button();
            this.buttonAddThisItem = new System.Windows.Forms.Button();
            this.textBoxAddItem = new System.Windows.Forms.TextBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.buttonHeightPlus10 = new System.Windows.Forms.Button();
            this.buttonWidthPlus10 = new System.Windows.Forms.Button();
            this.labelWidth = new System.Windows.Forms.Label();
            this.buttonHowManyItems = new System.Windows.Forms.Button();
            this.buttonHowManyItemsShown = new System.Windows.Forms.Button();
            this.buttonReadAnyXML = new System.Windows.Forms.Button();
            this.buttonWriteAnyXML = new System.Windows.Forms.Button();
            this.buttonUnderlineOff = new System.Windows.Forms.Button();
            this.buttonUnderlineOn = new System.Windows.Forms.Button();
            this.buttonOutputDesign1 = new System.Windows.Forms.Button();
            this.buttonOutputDesign3 = new System.Windows.Forms.Button();
            this.buttonStandardDesign = new System.Windows.Forms.Button();
            this.buttonReadGermanText = new System.Windows.Forms.Button();
            this.buttonReadEnglishText = new System.Windows.Forms.Button();
            this.buttonReadHTMLText = new System.Windows.Forms.Button();
            this.groupBoxFonts = new System.Windows.Forms.GroupBox();
            this.groupBoxFrames = new System.Windows.Forms.GroupBox();
            this.groupBoxBackColors = new System.Windows.Forms.GroupBox();
            this.groupBoxConfigurations = new System.Windows.Forms.GroupBox();
            this.groupBoxSize = new System.Windows.Forms.GroupBox();
            this.groupBoxInformation = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxManipulations = new System.Windows.Forms.GroupBox();
            this.groupBoxTextfiles = new System.Windows.Forms.GroupBox();
            this.tagCloudControl1 = new TagCloud.TagCloudControl();
            this.groupBoxFonts.SuspendLayout();
            this.groupBoxFrames.SuspendLayout();
            this.groupBoxBackColors.SuspendLayout();
            this.groupBoxConfigurations.SuspendLayout();
            this.groupBoxSize.SuspendLayout();
            this.groupBoxInformation.SuspendLayout();
            this.groupBoxManipulations.SuspendLayout();
            this.groupBoxTextfiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxOccurrence
            // 
            this.textBoxOccurrence.Location = new System.Drawing.Point(86, 26);
            this.textBoxOccurrence.Name = "textBoxOccurrence";
            this.textBoxOccurrence.Size = new System.Drawing.Size(73, 20);
            this.textBoxOccurrence.TabIndex = 1;
            // 
            // textBoxTheme
            // 
            this.textBoxTheme.Location = new System.Drawing.Point(86, 52);
            this.textBoxTheme.Name = "textBoxTheme";
            this.textBoxTheme.Size = new System.Drawing.Size(207, 20);
            this.textBoxTheme.TabIndex = 3;
            // 
            // buttonAdd4Items
            // 
            this.buttonAdd4Items.Location = new System.Drawing.Point(16, 64);
            this.buttonAdd4Items.Name = "buttonAdd4Items";
            this.buttonAdd4Items.Size = new System.Drawing.Size(89, 44);
            this.buttonAdd4Items.TabIndex = 4;
            this.buttonAdd4Items.Text = "Add 4 items";
            this.buttonAdd4Items.UseVisualStyleBackColor = true;
            this.buttonAdd4Items.Click += new System.EventHandler(this.buttonAdd4Items_Click);
            // 
            // buttonRemoveOneItem
            // 
            this.buttonRemoveOneItem.Location = new System.Drawing.Point(16, 114);
            this.buttonRemoveOneItem.Name = "buttonRemoveOneItem";
            this.buttonRemoveOneItem.Size = new System.Drawing.Size(89, 44);
            this.buttonRemoveOneItem.TabIndex = 5;
            this.buttonRemoveOneItem.Text = "Remove the item 'C#'";
            this.buttonRemoveOneItem.UseVisualStyleBackColor = true;
            this.buttonRemoveOneItem.Click += new System.EventHandler(this.buttonRemoveOneItem_Click);
            // 
            // buttonClearAllItems
            // 
            this.buttonClearAllItems.Location = new System.Drawing.Point(111, 114);
            this.buttonClearAllItems.Name = "buttonClearAllItems";
            this.buttonClearAllItems.Size = new System.Drawing.Size(89, 44);
            this.buttonClearAllItems.TabIndex = 6;
            this.buttonClearAllItems.Text = "Clear all items";
            this.buttonClearAllItems.UseVisualStyleBackColor = true;
            this.buttonClearAllItems.Click += new System.EventHandler(this.buttonClearAllItems_Click);
            // 
            // buttonAddImportantItem
            // 
            this.buttonAddImportantItem.Location = new System.Drawing.Point(111, 64);
            this.buttonAddImportantItem.Name = "buttonAddImportantItem";
            this.buttonAddImportantItem.Size = new System.Drawing.Size(89, 44);
            this.buttonAddImportantItem.TabIndex = 7;
            this.buttonAddImportantItem.Text = "Add important item";
            this.buttonAddImportantItem.UseVisualStyleBackColor = true;
            this.buttonAddImportantItem.Click += new System.EventHandler(this.buttonAddImportantItem_Click);
            // 
            // buttonAddListWith7Items
            // 
            this.buttonAddListWith7Items.Location = new System.Drawing.Point(206, 64);
            this.buttonAddListWith7Items.Name = "buttonAddListWith7Items";
            this.buttonAddListWith7Items.Size = new System.Drawing.Size(89, 44);
            this.buttonAddListWith7Items.TabIndex = 8;
            this.buttonAddListWith7Items.Text = "Add list with 7 items";
            this.buttonAddListWith7Items.UseVisualStyleBackColor = true;
            this.buttonAddListWith7Items.Click += new System.EventHandler(this.buttonAddListWith7Items_Click);
            // 
            // buttonColorBeige
            // 
            this.buttonColorBeige.Location = new System.Drawing.Point(10, 22);
            this.buttonColorBeige.Name = "buttonColorBeige";
            this.buttonColorBeige.Size = new System.Drawing.Size(89, 44);
            this.buttonColorBeige.TabIndex = 9;
            this.buttonColorBeige.Text = "Color Beige";
            this.buttonColorBeige.UseVisualStyleBackColor = true;
            this.buttonColorBeige.Click += new System.EventHandler(this.buttonColorBeige_Click);
            // 
            // buttonFrameOn
            // 
            this.buttonFrameOn.Location = new System.Drawing.Point(12, 20);
            this.buttonFrameOn.Name = "buttonFrameOn";
            this.buttonFrameOn.Size = new System.Drawing.Size(89, 44);
            this.buttonFrameOn.TabIndex = 10;
            this.buttonFrameOn.Text = "Frame on";
            this.buttonFrameOn.UseVisualStyleBackColor = true;
            this.buttonFrameOn.Click += new System.EventHandler(this.buttonFrameOn_Click);
            // 
            // buttonFrameOff
            // 
            this.buttonFrameOff.Location = new System.Drawing.Point(107, 20);
            this.buttonFrameOff.Name = "buttonFrameOff";
            this.buttonFrameOff.Size = new System.Drawing.Size(89, 44);
            this.buttonFrameOff.TabIndex = 11;
            this.buttonFrameOff.Text = "Frame off";
            this.buttonFrameOff.UseVisualStyleBackColor = true;
            this.buttonFrameOff.Click += new System.EventHandler(this.buttonFrameOff_Click);
            // 
            // buttonReadXML
            // 
            this.buttonReadXML.Location = new System.Drawing.Point(12, 23);
            this.buttonReadXML.Name = "buttonReadXML";
            this.buttonReadXML.Size = new System.Drawing.Size(89, 44);
            this.buttonReadXML.TabIndex = 12;
            this.buttonReadXML.Text = "Read Default Tags XML";
            this.buttonReadXML.UseVisualStyleBackColor = true;
            this.buttonReadXML.Click += new System.EventHandler(this.buttonReadXML_Click);
            // 
            // buttonWriteXML
            // 
            this.buttonWriteXML.Location = new System.Drawing.Point(107, 23);
            this.buttonWriteXML.Name = "buttonWriteXML";
            this.buttonWriteXML.Size = new System.Drawing.Size(89, 44);
            this.buttonWriteXML.TabIndex = 13;
            this.buttonWriteXML.Text = "Write Default Tags XML";
            this.buttonWriteXML.UseVisualStyleBackColor = true;
            this.buttonWriteXML.Click += new System.EventHandler(this.buttonWriteXML_Click);
            // 
            // buttonMost
            // 
            this.buttonMost.Location = new System.Drawing.Point(16, 96);
            this.buttonMost.Name = "buttonMost";
            this.buttonMost.Size = new System.Drawing.Size(66, 33);
            this.buttonMost.TabIndex = 14;
            this.buttonMost.Text = "Most";
            this.buttonMost.UseVisualStyleBackColor = true;
            this.buttonMost.Click += new System.EventHandler(this.buttonMost_Click);
            // 
            // buttonLeast
            // 
            this.buttonLeast.Location = new System.Drawing.Point(88, 96);
            this.buttonLeast.Name = "buttonLeast";
            this.buttonLeast.Size = new System.Drawing.Size(66, 33);
            this.buttonLeast.TabIndex = 15;
            this.buttonLeast.Text = "Least";
            this.buttonLeast.UseVisualStyleBackColor = true;
            this.buttonLeast.Click += new System.EventHandler(this.buttonLeast_Click);
            // 
            // buttonOldest
            // 
            this.buttonOldest.Location = new System.Drawing.Point(88, 135);
            this.buttonOldest.Name = "buttonOldest";
            this.buttonOldest.Size = new System.Drawing.Size(66, 33);
            this.buttonOldest.TabIndex = 17;
            this.buttonOldest.Text = "Oldest";
            this.buttonOldest.UseVisualStyleBackColor = true;
            this.buttonOldest.Click += new System.EventHandler(this.buttonOldest_Click);
            // 
            // buttonYoungest
            // 
            this.buttonYoungest.Location = new System.Drawing.Point(16, 135);
            this.buttonYoungest.Name = "buttonYoungest";
            this.buttonYoungest.Size = new System.Drawing.Size(66, 33);
            this.buttonYoungest.TabIndex = 16;
            this.buttonYoungest.Text = "Youngest";
            this.buttonYoungest.UseVisualStyleBackColor = true;
            this.buttonYoungest.Click += new System.EventHandler(this.buttonYoungest_Click);
            // 
            // buttonColorAzure
            // 
            this.buttonColorAzure.Location = new System.Drawing.Point(105, 22);
            this.buttonColorAzure.Name = "buttonColorAzure";
            this.buttonColorAzure.Size = new System.Drawing.Size(89, 44);
            this.buttonColorAzure.TabIndex = 18;
            this.buttonColorAzure.Text = "Color Azure";
            this.buttonColorAzure.UseVisualStyleBackColor = true;
            this.buttonColorAzure.Click += new System.EventHandler(this.buttonColorAzure_Click);
            // 
            // buttonAddThisItem
            // 
            this.buttonAddThisItem.Location = new System.Drawing.Point(206, 14);
            this.buttonAddThisItem.Name = "buttonAddThisItem";
            this.buttonAddThisItem.Size = new System.Drawing.Size(89, 44);
            this.buttonAddThisItem.TabIndex = 19;
            this.buttonAddThisItem.Text = "Add this item";
            this.buttonAddThisItem.UseVisualStyleBackColor = true;
            this.buttonAddThisItem.Click += new System.EventHandler(this.buttonAddThisItem_Click);
            // 
            // textBoxAddItem
            // 
            this.textBoxAddItem.Location = new System.Drawing.Point(16, 27);
            this.textBoxAddItem.Name = "textBoxAddItem";
            this.textBoxAddItem.Size = new System.Drawing.Size(184, 20);
            this.textBoxAddItem.TabIndex = 20;
            this.textBoxAddItem.TextChanged += new System.EventHandler(this.textBoxAddItem_TextChanged);
            // 
            // labelHeight
            // 
            this.labelHeight.Location = new System.Drawing.Point(16, 23);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(72, 19);
            this.labelHeight.TabIndex = 21;
            this.labelHeight.Text = "label1";
            // 
            // buttonHeightPlus10
            // 
            this.buttonHeightPlus10.Location = new System.Drawing.Point(86, 19);
            this.buttonHeightPlus10.Name = "buttonHeightPlus10";
            this.buttonHeightPlus10.Size = new System.Drawing.Size(42, 23);
            this.buttonHeightPlus10.TabIndex = 22;
            this.buttonHeightPlus10.Text = "+10";
            this.buttonHeightPlus10.UseVisualStyleBackColor = true;
            this.buttonHeightPlus10.Click += new System.EventHandler(this.buttonHeightPlus10_Click);
            // 
            // buttonWidthPlus10
            // 
            this.buttonWidthPlus10.Location = new System.Drawing.Point(227, 18);
            this.buttonWidthPlus10.Name = "buttonWidthPlus10";
            this.buttonWidthPlus10.Size = new System.Drawing.Size(42, 23);
            this.buttonWidthPlus10.TabIndex = 24;
            this.buttonWidthPlus10.Text = "+10";
            this.buttonWidthPlus10.UseVisualStyleBackColor = true;
            this.buttonWidthPlus10.Click += new System.EventHandler(this.buttonWidthPlus10_Click);
            // 
            // labelWidth
            // 
            this.labelWidth.Location = new System.Drawing.Point(157, 22);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(64, 19);
            this.labelWidth.TabIndex = 23;
            this.labelWidth.Text = "label1";
            // 
            // buttonHowManyItems
            // 
            this.buttonHowManyItems.Location = new System.Drawing.Point(192, 86);
            this.buttonHowManyItems.Name = "buttonHowManyItems";
            this.buttonHowManyItems.Size = new System.Drawing.Size(101, 43);
            this.buttonHowManyItems.TabIndex = 25;
            this.buttonHowManyItems.Text = "How many items at all";
            this.buttonHowManyItems.UseVisualStyleBackColor = true;
            this.buttonHowManyItems.Click += new System.EventHandler(this.buttonHowManyItems_Click);
            // 
            // buttonHowManyItemsShown
            // 
            this.buttonHowManyItemsShown.Location = new System.Drawing.Point(192, 135);
            this.buttonHowManyItemsShown.Name = "buttonHowManyItemsShown";
            this.buttonHowManyItemsShown.Size = new System.Drawing.Size(101, 43);
            this.buttonHowManyItemsShown.TabIndex = 26;
            this.buttonHowManyItemsShown.Text = "How many items shown in cloud";
            this.buttonHowManyItemsShown.UseVisualStyleBackColor = true;
            this.buttonHowManyItemsShown.Click += new System.EventHandler(this.buttonHowManyItemsShown_Click);
            // 
            // buttonReadAnyXML
            // 
            this.buttonReadAnyXML.Location = new System.Drawing.Point(226, 23);
            this.buttonReadAnyXML.Name = "buttonReadAnyXML";
            this.buttonReadAnyXML.Size = new System.Drawing.Size(89, 44);
            this.buttonReadAnyXML.TabIndex = 27;
            this.buttonReadAnyXML.Text = "Read Any Tags XML";
            this.buttonReadAnyXML.UseVisualStyleBackColor = true;
            this.buttonReadAnyXML.Click += new System.EventHandler(this.buttonReadAnyXML_Click);
            // 
            // buttonWriteAnyXML
            // 
            this.buttonWriteAnyXML.Location = new System.Drawing.Point(321, 23);
            this.buttonWriteAnyXML.Name = "buttonWriteAnyXML";
            this.buttonWriteAnyXML.Size = new System.Drawing.Size(89, 44);
            this.buttonWriteAnyXML.TabIndex = 28;
            this.buttonWriteAnyXML.Text = "Write Any Tags XML";
            this.buttonWriteAnyXML.UseVisualStyleBackColor = true;
            this.buttonWriteAnyXML.Click += new System.EventHandler(this.buttonWriteAnyXML_Click);
            // 
            // buttonUnderlineOff
            // 
            this.buttonUnderlineOff.Location = new System.Drawing.Point(321, 20);
            this.buttonUnderlineOff.Name = "buttonUnderlineOff";
            this.buttonUnderlineOff.Size = new System.Drawing.Size(89, 44);
            this.buttonUnderlineOff.TabIndex = 30;
            this.buttonUnderlineOff.Text = "Underline off";
            this.buttonUnderlineOff.UseVisualStyleBackColor = true;
            this.buttonUnderlineOff.Click += new System.EventHandler(this.buttonUnderlineOff_Click);
            // 
            // buttonUnderlineOn
            // 
            this.buttonUnderlineOn.Location = new System.Drawing.Point(226, 21);
            this.buttonUnderlineOn.Name = "buttonUnderlineOn";
            this.buttonUnderlineOn.Size = new System.Drawing.Size(89, 44);
            this.buttonUnderlineOn.TabIndex = 29;
            this.buttonUnderlineOn.Text = "Underline on";
            this.buttonUnderlineOn.UseVisualStyleBackColor = true;
            this.buttonUnderlineOn.Click += new System.EventHandler(this.buttonUnderlineOn_Click);
            // 
            // buttonOutputDesign1
            // 
            this.buttonOutputDesign1.Location = new System.Drawing.Point(10, 22);
            this.buttonOutputDesign1.Name = "buttonOutputDesign1";
            this.buttonOutputDesign1.Size = new System.Drawing.Size(89, 44);
            this.buttonOutputDesign1.TabIndex = 31;
            this.buttonOutputDesign1.Text = "Set Output design 1";
            this.buttonOutputDesign1.UseVisualStyleBackColor = true;
            this.buttonOutputDesign1.Click += new System.EventHandler(this.buttonOutputDesign1_Click);
            // 
            // buttonOutputDesign3
            // 
            this.buttonOutputDesign3.Location = new System.Drawing.Point(105, 22);
            this.buttonOutputDesign3.Name = "buttonOutputDesign3";
            this.buttonOutputDesign3.Size = new System.Drawing.Size(89, 44);
            this.buttonOutputDesign3.TabIndex = 32;
            this.buttonOutputDesign3.Text = "Set Output design 3";
            this.buttonOutputDesign3.UseVisualStyleBackColor = true;
            this.buttonOutputDesign3.Click += new System.EventHandler(this.buttonOutputDesign3_Click);
            // 
            // buttonStandardDesign
            // 
            this.buttonStandardDesign.Location = new System.Drawing.Point(200, 22);
            this.buttonStandardDesign.Name = "buttonStandardDesign";
            this.buttonStandardDesign.Size = new System.Drawing.Size(89, 44);
            this.buttonStandardDesign.TabIndex = 33;
            this.buttonStandardDesign.Text = "Set Standard Output designs";
            this.buttonStandardDesign.UseVisualStyleBackColor = true;
            this.buttonStandardDesign.Click += new System.EventHandler(this.buttonStandardDesign_Click);
            // 
            // buttonReadGermanText
            // 
            this.buttonReadGermanText.Location = new System.Drawing.Point(14, 22);
            this.buttonReadGermanText.Name = "buttonReadGermanText";
            this.buttonReadGermanText.Size = new System.Drawing.Size(89, 44);
            this.buttonReadGermanText.TabIndex = 34;
            this.buttonReadGermanText.Text = "Read German text file";
            this.buttonReadGermanText.UseVisualStyleBackColor = true;
            this.buttonReadGermanText.Click += new System.EventHandler(this.buttonReadGermanText_Click);
            // 
            // buttonReadEnglishText
            // 
            this.buttonReadEnglishText.Location = new System.Drawing.Point(109, 22);
            this.buttonReadEnglishText.Name = "buttonReadEnglishText";
            this.buttonReadEnglishText.Size = new System.Drawing.Size(89, 44);
            this.buttonReadEnglishText.TabIndex = 35;
            this.buttonReadEnglishText.Text = "Read English text file";
            this.buttonReadEnglishText.UseVisualStyleBackColor = true;
            this.buttonReadEnglishText.Click += new System.EventHandler(this.buttonReadEnglishText_Click);
            // 
            // buttonReadHTMLText
            // 
            this.buttonReadHTMLText.Location = new System.Drawing.Point(204, 22);
            this.buttonReadHTMLText.Name = "buttonReadHTMLText";
            this.buttonReadHTMLText.Size = new System.Drawing.Size(89, 44);
            this.buttonReadHTMLText.TabIndex = 36;
            this.buttonReadHTMLText.Text = "Read HTML file";
            this.buttonReadHTMLText.UseVisualStyleBackColor = true;
            this.buttonReadHTMLText.Click += new System.EventHandler(this.buttonReadHTMLText_Click);
            // 
            // groupBoxFonts
            // 
            this.groupBoxFonts.BackColor = System.Drawing.Color.Snow;
            this.groupBoxFonts.Controls.Add(this.buttonStandardDesign);
            this.groupBoxFonts.Controls.Add(this.buttonOutputDesign3);
            this.groupBoxFonts.Controls.Add(this.buttonOutputDesign1);
            this.groupBoxFonts.Location = new System.Drawing.Point(257, 449);
            this.groupBoxFonts.Name = "groupBoxFonts";
            this.groupBoxFonts.Size = new System.Drawing.Size(296, 76);
            this.groupBoxFonts.TabIndex = 37;
            this.groupBoxFonts.TabStop = false;
            this.groupBoxFonts.Text = "Fonts";
            // 
            // groupBoxFrames
            // 
            this.groupBoxFrames.BackColor = System.Drawing.Color.LavenderBlush;
            this.groupBoxFrames.Controls.Add(this.buttonFrameOn);
            this.groupBoxFrames.Controls.Add(this.buttonFrameOff);
            this.groupBoxFrames.Controls.Add(this.buttonUnderlineOn);
            this.groupBoxFrames.Controls.Add(this.buttonUnderlineOff);
            this.groupBoxFrames.Location = new System.Drawing.Point(41, 527);
            this.groupBoxFrames.Name = "groupBoxFrames";
            this.groupBoxFrames.Size = new System.Drawing.Size(512, 76);
            this.groupBoxFrames.TabIndex = 38;
            this.groupBoxFrames.TabStop = false;
            this.groupBoxFrames.Text = "Frame and Underline";
            // 
            // groupBoxBackColors
            // 
            this.groupBoxBackColors.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBoxBackColors.Controls.Add(this.buttonColorBeige);
            this.groupBoxBackColors.Controls.Add(this.buttonColorAzure);
            this.groupBoxBackColors.Location = new System.Drawing.Point(43, 449);
            this.groupBoxBackColors.Name = "groupBoxBackColors";
            this.groupBoxBackColors.Size = new System.Drawing.Size(202, 76);
            this.groupBoxBackColors.TabIndex = 39;
            this.groupBoxBackColors.TabStop = false;
            this.groupBoxBackColors.Text = "Backcolor";
            // 
            // groupBoxConfigurations
            // 
            this.groupBoxConfigurations.BackColor = System.Drawing.Color.Beige;
            this.groupBoxConfigurations.Controls.Add(this.buttonReadXML);
            this.groupBoxConfigurations.Controls.Add(this.buttonWriteXML);
            this.groupBoxConfigurations.Controls.Add(this.buttonReadAnyXML);
            this.groupBoxConfigurations.Controls.Add(this.buttonWriteAnyXML);
            this.groupBoxConfigurations.Location = new System.Drawing.Point(41, 367);
            this.groupBoxConfigurations.Name = "groupBoxConfigurations";
            this.groupBoxConfigurations.Size = new System.Drawing.Size(517, 76);
            this.groupBoxConfigurations.TabIndex = 40;
            this.groupBoxConfigurations.TabStop = false;
            this.groupBoxConfigurations.Text = "Read and Write Tag Configuration files";
            // 
            // groupBoxSize
            // 
            this.groupBoxSize.Controls.Add(this.buttonHeightPlus10);
            this.groupBoxSize.Controls.Add(this.labelHeight);
            this.groupBoxSize.Controls.Add(this.labelWidth);
            this.groupBoxSize.Controls.Add(this.buttonWidthPlus10);
            this.groupBoxSize.Location = new System.Drawing.Point(41, 5);
            this.groupBoxSize.Name = "groupBoxSize";
            this.groupBoxSize.Size = new System.Drawing.Size(298, 50);
            this.groupBoxSize.TabIndex = 41;
            this.groupBoxSize.TabStop = false;
            this.groupBoxSize.Text = "Size";
            // 
            // groupBoxInformation
            // 
            this.groupBoxInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxInformation.Controls.Add(this.label2);
            this.groupBoxInformation.Controls.Add(this.label1);
            this.groupBoxInformation.Controls.Add(this.buttonHowManyItemsShown);
            this.groupBoxInformation.Controls.Add(this.buttonHowManyItems);
            this.groupBoxInformation.Controls.Add(this.buttonOldest);
            this.groupBoxInformation.Controls.Add(this.buttonYoungest);
            this.groupBoxInformation.Controls.Add(this.buttonLeast);
            this.groupBoxInformation.Controls.Add(this.buttonMost);
            this.groupBoxInformation.Controls.Add(this.textBoxTheme);
            this.groupBoxInformation.Controls.Add(this.textBoxOccurrence);
            this.groupBoxInformation.Location = new System.Drawing.Point(596, 12);
            this.groupBoxInformation.Name = "groupBoxInformation";
            this.groupBoxInformation.Size = new System.Drawing.Size(303, 190);
            this.groupBoxInformation.TabIndex = 42;
            this.groupBoxInformation.TabStop = false;
            this.groupBoxInformation.Text = "Tags Information";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Occurrence:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Text:";
            // 
            // groupBoxManipulations
            // 
            this.groupBoxManipulations.BackColor = System.Drawing.Color.FloralWhite;
            this.groupBoxManipulations.Controls.Add(this.textBoxAddItem);
            this.groupBoxManipulations.Controls.Add(this.buttonAddThisItem);
            this.groupBoxManipulations.Controls.Add(this.buttonAddListWith7Items);
            this.groupBoxManipulations.Controls.Add(this.buttonAddImportantItem);
            this.groupBoxManipulations.Controls.Add(this.buttonClearAllItems);
            this.groupBoxManipulations.Controls.Add(this.buttonRemoveOneItem);
            this.groupBoxManipulations.Controls.Add(this.buttonAdd4Items);
            this.groupBoxManipulations.Location = new System.Drawing.Point(596, 208);
            this.groupBoxManipulations.Name = "groupBoxManipulations";
            this.groupBoxManipulations.Size = new System.Drawing.Size(303, 176);
            this.groupBoxManipulations.TabIndex = 43;
            this.groupBoxManipulations.TabStop = false;
            this.groupBoxManipulations.Text = "Some Tag Manipulations";
            // 
            // groupBoxTextfiles
            // 
            this.groupBoxTextfiles.BackColor = System.Drawing.Color.Beige;
            this.groupBoxTextfiles.Controls.Add(this.buttonReadHTMLText);
            this.groupBoxTextfiles.Controls.Add(this.buttonReadEnglishText);
            this.groupBoxTextfiles.Controls.Add(this.buttonReadGermanText);
            this.groupBoxTextfiles.Location = new System.Drawing.Point(596, 449);
            this.groupBoxTextfiles.Name = "groupBoxTextfiles";
            this.groupBoxTextfiles.Size = new System.Drawing.Size(305, 76);
            this.groupBoxTextfiles.TabIndex = 44;
            this.groupBoxTextfiles.TabStop = false;
            this.groupBoxTextfiles.Text = "Read Tags from Text and HTML files";
            // 
            // tagCloudControl1
            // 
            this.tagCloudControl1.AllowDrop = true;
            this.tagCloudControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tagCloudControl1.ControlBackColor = System.Drawing.Color.MintCream;
            this.tagCloudControl1.ControlHeight = 198;
            this.tagCloudControl1.ControlTextFrame = false;
            this.tagCloudControl1.ControlTextUnderline = false;
            this.tagCloudControl1.ControlWidth = 298;
            this.tagCloudControl1.Location = new System.Drawing.Point(41, 61);
            this.tagCloudControl1.Name = "tagCloudControl1";
            this.tagCloudControl1.Size = new System.Drawing.Size(298, 198);
            this.tagCloudControl1.TabIndex = 0;
            this.tagCloudControl1.clickHandler += new TagCloud.TagCloudControl.OnUserControlClick(this.tagCloudControl1_clickHandler);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 615);
            this.Controls.Add(this.groupBoxTextfiles);
            this.Controls.Add(this.groupBoxManipulations);
            this.Controls.Add(this.groupBoxInformation);
            this.Controls.Add(this.groupBoxSize);
            this.Controls.Add(this.groupBoxConfigurations);
            this.Controls.Add(this.groupBoxBackColors);
            this.Controls.Add(this.groupBoxFrames);
            this.Controls.Add(this.groupBoxFonts);
            this.Controls.Add(this.tagCloudControl1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tag Cloud Test Wrapper";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBoxFonts.ResumeLayout(false);
            this.groupBoxFrames.ResumeLayout(false);
            this.groupBoxBackColors.ResumeLayout(false);
            this.groupBoxConfigurations.ResumeLayout(false);
            this.groupBoxSize.ResumeLayout(false);
            this.groupBoxInformation.ResumeLayout(false);
            this.groupBoxInformation.PerformLayout();
            this.groupBoxManipulations.ResumeLayout(false);
            this.groupBoxManipulations.PerformLayout();
            this.groupBoxTextfiles.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TagCloud.TagCloudControl tagCloudControl1;
        private System.Windows.Forms.TextBox textBoxOccurrence;
        private System.Windows.Forms.TextBox textBoxTheme;
        private System.Windows.Forms.Button buttonAdd4Items;
        private System.Windows.Forms.Button buttonRemoveOneItem;
        private System.Windows.Forms.Button buttonClearAllItems;
        private System.Windows.Forms.Button buttonAddImportantItem;
        private System.Windows.Forms.Button buttonAddListWith7Items;
        private System.Windows.Forms.Button buttonColorBeige;
        private System.Windows.Forms.Button buttonFrameOn;
        private System.Windows.Forms.Button buttonFrameOff;
        private System.Windows.Forms.Button buttonReadXML;
        private System.Windows.Forms.Button buttonWriteXML;
        private System.Windows.Forms.Button buttonMost;
        private System.Windows.Forms.Button buttonLeast;
        private System.Windows.Forms.Button buttonOldest;
        private System.Windows.Forms.Button buttonYoungest;
        private System.Windows.Forms.Button buttonColorAzure;
        private System.Windows.Forms.Button buttonAddThisItem;
        private System.Windows.Forms.TextBox textBoxAddItem;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.Button buttonHeightPlus10;
        private System.Windows.Forms.Button buttonWidthPlus10;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.Button buttonHowManyItems;
        private System.Windows.Forms.Button buttonHowManyItemsShown;
        private System.Windows.Forms.Button buttonReadAnyXML;
        private System.Windows.Forms.Button buttonWriteAnyXML;
        private System.Windows.Forms.Button buttonUnderlineOff;
        private System.Windows.Forms.Button buttonUnderlineOn;
        private System.Windows.Forms.Button buttonOutputDesign1;
        private System.Windows.Forms.Button buttonOutputDesign3;
        private System.Windows.Forms.Button buttonStandardDesign;
        private System.Windows.Forms.Button buttonReadGermanText;
        private System.Windows.Forms.Button buttonReadEnglishText;
        private System.Windows.Forms.Button buttonReadHTMLText;
        private System.Windows.Forms.GroupBox groupBoxFonts;
        private System.Windows.Forms.GroupBox groupBoxFrames;
        private System.Windows.Forms.GroupBox groupBoxBackColors;
        private System.Windows.Forms.GroupBox groupBoxConfigurations;
        private System.Windows.Forms.GroupBox groupBoxSize;
        private System.Windows.Forms.GroupBox groupBoxInformation;
        private System.Windows.Forms.GroupBox groupBoxManipulations;
        private System.Windows.Forms.GroupBox groupBoxTextfiles;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
