using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace CDRipper
{
    partial class FormMain
    {
        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem toolStripMenuItemFile;
        private ToolStripMenuItem toolStripMenuItemRip;
        private ToolStripMenuItem toolStripMenuItemStop;
        private ToolStripSeparator toolStripSeparatorFile;
        private ToolStripMenuItem toolStripMenuItemExit;
        private ToolStripMenuItem toolStripMenuItemTools;
        private ToolStripMenuItem toolStripMenuItemSettings;
        private ToolStripMenuItem toolStripMenuItemProducts;
        private ToolStripMenuItem toolStripMenuItemProductList;
        private ToolStripMenuItem toolStripMenuItemOtherApps;
        private ToolStripMenuItem toolStripMenuItemApp5;
        private ToolStripMenuItem toolStripMenuItemApp9;
        private ToolStripMenuItem toolStripMenuItemApp8;
        private ToolStripMenuItem toolStripMenuItemApp7;
        private ToolStripMenuItem toolStripMenuItemLicense;
        private ToolStripMenuItem toolStripMenuItemBuy;
        private ToolStripMenuItem toolStripMenuItemEvaluation;
        private ToolStripMenuItem toolStripMenuItemHelp;
        private ToolStripMenuItem toolStripMenuItemManual;
        private ToolStripMenuItem toolStripMenuItemHomePage;
        private ToolStripMenuItem toolStripMenuItemSupport;
        private ToolStripMenuItem toolStripMenuItemCheckUpdates;
        private Button buttonRefresh;
        private Label labelCD;
        private ComboBox comboBoxCD;
        private ToolStripMenuItem toolStripMenuItemProductPage;
        private ListView listViewRips;
        private Button buttonRip;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolStripStatusLabel toolStripStatusLabelInfo;
        private ColumnHeader columnHeaderTrack;
        private Label labelCDHint;
        private GroupBox groupBoxCD;
        private GroupBox groupBoxInput;
        private Button buttonInputBrowse;
        private Label labelInput;
        private TextBox textBoxInput;
        private ProgressBar progressBar;
        private ColumnHeader columnHeaderType;
        private ColumnHeader columnHeaderSize;
        private FolderBrowserDialog folderBrowserDialog;
        private ContextMenuStrip contextMenuRips;
        private ToolStripMenuItem toolStripMenuItemSelectAll;
        private ToolStripMenuItem toolStripMenuItemDeselectAll;
        private System.Windows.Forms.Timer timerAppVerChecker;
        private ToolStripMenuItem toolStripMenuItemApp4;
        private ToolStripSeparator toolStripSeparatorApps2;
        private ImageList imageListFileSmall;
        private ImageList imageListFileNormal;
        private ImageList imageListFileBig;
        private ImageList imageListAppsSmall;
        private ImageList imageListAppsNormal;
        private ImageList imageListAppsBig;
        private ImageList imageListMenuSmall;
        private ImageList imageListMenuNormal;
        private ImageList imageListMenuBig;
        private ImageList imageListLogoSmall;
        private ImageList imageListLogoNormal;
        private ImageList imageListLogoBig;
        private ToolStripMenuItem toolStripMenuItemAbout;
        private ToolStripMenuItem toolStripMenuItemApp6;
        private ToolStripSeparator toolStripSeparatorApps3;
        private ToolStripMenuItem toolStripMenuItemApp10;
        private ToolStripSeparator toolStripSeparatorApps4;
        private ToolStripMenuItem toolStripMenuItemApp11;
        private ToolStripMenuItem toolStripMenuItemApp12;
        private ToolStripMenuItem toolStripMenuItemApp13;
        private ToolStripMenuItem toolStripMenuItemApp1;
        private ToolStripMenuItem toolStripMenuItemApp2;
        private ToolStripSeparator toolStripSeparatorApps1;
        private ToolStripMenuItem toolStripMenuItemApp3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            menuStrip = new MenuStrip();
            toolStripMenuItemFile = new ToolStripMenuItem();
            toolStripMenuItemRip = new ToolStripMenuItem();
            toolStripMenuItemStop = new ToolStripMenuItem();
            toolStripSeparatorFile = new ToolStripSeparator();
            toolStripMenuItemExit = new ToolStripMenuItem();
            toolStripMenuItemTools = new ToolStripMenuItem();
            toolStripMenuItemSettings = new ToolStripMenuItem();
            toolStripMenuItemLicense = new ToolStripMenuItem();
            toolStripMenuItemBuy = new ToolStripMenuItem();
            toolStripMenuItemEvaluation = new ToolStripMenuItem();
            toolStripMenuItemProducts = new ToolStripMenuItem();
            toolStripMenuItemProductPage = new ToolStripMenuItem();
            toolStripMenuItemProductList = new ToolStripMenuItem();
            toolStripMenuItemOtherApps = new ToolStripMenuItem();
            toolStripMenuItemApp1 = new ToolStripMenuItem();
            toolStripMenuItemApp2 = new ToolStripMenuItem();
            toolStripSeparatorApps1 = new ToolStripSeparator();
            toolStripMenuItemApp3 = new ToolStripMenuItem();
            toolStripMenuItemApp4 = new ToolStripMenuItem();
            toolStripMenuItemApp5 = new ToolStripMenuItem();
            toolStripMenuItemApp6 = new ToolStripMenuItem();
            toolStripSeparatorApps2 = new ToolStripSeparator();
            toolStripMenuItemApp7 = new ToolStripMenuItem();
            toolStripSeparatorApps3 = new ToolStripSeparator();
            toolStripMenuItemApp8 = new ToolStripMenuItem();
            toolStripMenuItemApp9 = new ToolStripMenuItem();
            toolStripMenuItemApp10 = new ToolStripMenuItem();
            toolStripSeparatorApps4 = new ToolStripSeparator();
            toolStripMenuItemApp11 = new ToolStripMenuItem();
            toolStripMenuItemApp12 = new ToolStripMenuItem();
            toolStripMenuItemApp13 = new ToolStripMenuItem();
            toolStripMenuItemHelp = new ToolStripMenuItem();
            toolStripMenuItemManual = new ToolStripMenuItem();
            toolStripMenuItemHomePage = new ToolStripMenuItem();
            toolStripMenuItemSupport = new ToolStripMenuItem();
            toolStripMenuItemAbout = new ToolStripMenuItem();
            toolStripMenuItemCheckUpdates = new ToolStripMenuItem();
            buttonRefresh = new Button();
            labelCD = new Label();
            comboBoxCD = new ComboBox();
            listViewRips = new ListView();
            columnHeaderTrack = new ColumnHeader();
            columnHeaderType = new ColumnHeader();
            columnHeaderSize = new ColumnHeader();
            contextMenuRips = new ContextMenuStrip(components);
            toolStripMenuItemSelectAll = new ToolStripMenuItem();
            toolStripMenuItemDeselectAll = new ToolStripMenuItem();
            buttonRip = new Button();
            statusStrip = new StatusStrip();
            toolStripStatusLabel = new ToolStripStatusLabel();
            toolStripStatusLabelInfo = new ToolStripStatusLabel();
            labelCDHint = new Label();
            groupBoxCD = new GroupBox();
            groupBoxInput = new GroupBox();
            buttonInputBrowse = new Button();
            labelInput = new Label();
            textBoxInput = new TextBox();
            progressBar = new ProgressBar();
            folderBrowserDialog = new FolderBrowserDialog();
            timerAppVerChecker = new System.Windows.Forms.Timer(components);
            imageListFileSmall = new ImageList(components);
            imageListFileNormal = new ImageList(components);
            imageListFileBig = new ImageList(components);
            imageListAppsSmall = new ImageList(components);
            imageListAppsNormal = new ImageList(components);
            imageListAppsBig = new ImageList(components);
            imageListMenuSmall = new ImageList(components);
            imageListMenuNormal = new ImageList(components);
            imageListMenuBig = new ImageList(components);
            imageListLogoSmall = new ImageList(components);
            imageListLogoNormal = new ImageList(components);
            imageListLogoBig = new ImageList(components);
            menuStrip.SuspendLayout();
            contextMenuRips.SuspendLayout();
            statusStrip.SuspendLayout();
            groupBoxCD.SuspendLayout();
            groupBoxInput.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip
            // 
            menuStrip.Items.AddRange(new ToolStripItem[] { toolStripMenuItemFile, toolStripMenuItemTools, toolStripMenuItemLicense, toolStripMenuItemProducts, toolStripMenuItemHelp });
            resources.ApplyResources(menuStrip, StringTable.GetString125());
            menuStrip.Name = StringTable.GetString125();
            // 
            // toolStripMenuItemFile
            // 
            toolStripMenuItemFile.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItemRip, toolStripMenuItemStop, toolStripSeparatorFile, toolStripMenuItemExit });
            toolStripMenuItemFile.Name = StringTable.GetString126();
            resources.ApplyResources(toolStripMenuItemFile, StringTable.GetString126());
            // 
            // toolStripMenuItemRip
            // 
            resources.ApplyResources(toolStripMenuItemRip, StringTable.GetString127());
            toolStripMenuItemRip.Name = StringTable.GetString127();
            toolStripMenuItemRip.Click += toolStripMenuItemRip_Click;
            // 
            // toolStripMenuItemStop
            // 
            resources.ApplyResources(toolStripMenuItemStop, StringTable.GetString128());
            toolStripMenuItemStop.Name = StringTable.GetString128();
            toolStripMenuItemStop.Click += toolStripMenuItemStop_Click;
            // 
            // toolStripSeparatorFile
            // 
            toolStripSeparatorFile.Name = StringTable.GetString129();
            resources.ApplyResources(toolStripSeparatorFile, StringTable.GetString129());
            // 
            // toolStripMenuItemExit
            // 
            resources.ApplyResources(toolStripMenuItemExit, StringTable.GetString130());
            toolStripMenuItemExit.Name = StringTable.GetString130();
            toolStripMenuItemExit.Click += toolStripMenuItemExit_Click;
            // 
            // toolStripMenuItemTools
            // 
            toolStripMenuItemTools.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItemSettings });
            toolStripMenuItemTools.Name = StringTable.GetString131();
            resources.ApplyResources(toolStripMenuItemTools, StringTable.GetString131());
            // 
            // toolStripMenuItemSettings
            // 
            resources.ApplyResources(toolStripMenuItemSettings, StringTable.GetString132());
            toolStripMenuItemSettings.Name = StringTable.GetString132();
            toolStripMenuItemSettings.Click += toolStripMenuItemSettings_Click;
            // 
            // toolStripMenuItemLicense
            // 
            toolStripMenuItemLicense.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItemBuy, toolStripMenuItemEvaluation });
            toolStripMenuItemLicense.Name = StringTable.GetString133();
            resources.ApplyResources(toolStripMenuItemLicense, StringTable.GetString133());
            // 
            // toolStripMenuItemBuy
            // 
            resources.ApplyResources(toolStripMenuItemBuy, StringTable.GetString134());
            toolStripMenuItemBuy.Name = StringTable.GetString134();
            toolStripMenuItemBuy.Click += toolStripMenuItemBuy_Click;
            // 
            // toolStripMenuItemEvaluation
            // 
            resources.ApplyResources(toolStripMenuItemEvaluation, StringTable.GetString135());
            toolStripMenuItemEvaluation.Name = StringTable.GetString135();
            toolStripMenuItemEvaluation.Click += toolStripMenuItemEvaluation_Click;
            // 
            // toolStripMenuItemProducts
            // 
            toolStripMenuItemProducts.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItemProductPage, toolStripMenuItemProductList, toolStripMenuItemOtherApps });
            toolStripMenuItemProducts.Name = StringTable.GetString136();
            resources.ApplyResources(toolStripMenuItemProducts, StringTable.GetString136());
            // 
            // toolStripMenuItemProductPage
            // 
            toolStripMenuItemProductPage.Name = StringTable.GetString137();
            resources.ApplyResources(toolStripMenuItemProductPage, StringTable.GetString137());
            toolStripMenuItemProductPage.Click += toolStripMenuItemProductPage_Click;
            // 
            // toolStripMenuItemProductList
            // 
            toolStripMenuItemProductList.Name = StringTable.GetString138();
            resources.ApplyResources(toolStripMenuItemProductList, StringTable.GetString138());
            toolStripMenuItemProductList.Click += toolStripMenuItemProductList_Click;
            // 
            // toolStripMenuItemOtherApps
            // 
            toolStripMenuItemOtherApps.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItemApp1, toolStripMenuItemApp2, toolStripSeparatorApps1, toolStripMenuItemApp3, toolStripMenuItemApp4, toolStripMenuItemApp5, toolStripMenuItemApp6, toolStripSeparatorApps2, toolStripMenuItemApp7, toolStripSeparatorApps3, toolStripMenuItemApp8, toolStripMenuItemApp9, toolStripMenuItemApp10, toolStripSeparatorApps4, toolStripMenuItemApp11, toolStripMenuItemApp12, toolStripMenuItemApp13 });
            toolStripMenuItemOtherApps.Name = StringTable.GetString139();
            resources.ApplyResources(toolStripMenuItemOtherApps, StringTable.GetString139());
            // 
            // toolStripMenuItemApp1
            // 
            toolStripMenuItemApp1.Name = StringTable.GetString140();
            resources.ApplyResources(toolStripMenuItemApp1, StringTable.GetString140());
            toolStripMenuItemApp1.Click += toolStripMenuItemApp1_Click;
            // 
            // toolStripMenuItemApp2
            // 
            toolStripMenuItemApp2.Name = StringTable.GetString141();
            resources.ApplyResources(toolStripMenuItemApp2, StringTable.GetString141());
            toolStripMenuItemApp2.Click += toolStripMenuItemApp2_Click;
            // 
            // toolStripSeparatorApps1
            // 
            toolStripSeparatorApps1.Name = StringTable.GetString142();
            resources.ApplyResources(toolStripSeparatorApps1, StringTable.GetString142());
            // 
            // toolStripMenuItemApp3
            // 
            toolStripMenuItemApp3.Name = StringTable.GetString143();
            resources.ApplyResources(toolStripMenuItemApp3, StringTable.GetString143());
            toolStripMenuItemApp3.Click += toolStripMenuItemApp3_Click;
            // 
            // toolStripMenuItemApp4
            // 
            toolStripMenuItemApp4.Name = StringTable.GetString144();
            resources.ApplyResources(toolStripMenuItemApp4, StringTable.GetString144());
            toolStripMenuItemApp4.Click += toolStripMenuItemApp4_Click;
            // 
            // toolStripMenuItemApp5
            // 
            toolStripMenuItemApp5.Name = StringTable.GetString145();
            resources.ApplyResources(toolStripMenuItemApp5, StringTable.GetString145());
            toolStripMenuItemApp5.Click += toolStripMenuItemApp5_Click;
            // 
            // toolStripMenuItemApp6
            // 
            toolStripMenuItemApp6.Name = StringTable.GetString146();
            resources.ApplyResources(toolStripMenuItemApp6, StringTable.GetString146());
            toolStripMenuItemApp6.Click += toolStripMenuItemApp6_Click;
            // 
            // toolStripSeparatorApps2
            // 
            toolStripSeparatorApps2.Name = StringTable.GetString147();
            resources.ApplyResources(toolStripSeparatorApps2, StringTable.GetString147());
            // 
            // toolStripMenuItemApp7
            // 
            toolStripMenuItemApp7.Name = StringTable.GetString148();
            resources.ApplyResources(toolStripMenuItemApp7, StringTable.GetString148());
            toolStripMenuItemApp7.Click += toolStripMenuItemApp7_Click;
            // 
            // toolStripSeparatorApps3
            // 
            toolStripSeparatorApps3.Name = StringTable.GetString149();
            resources.ApplyResources(toolStripSeparatorApps3, StringTable.GetString149());
            // 
            // toolStripMenuItemApp8
            // 
            toolStripMenuItemApp8.Name = StringTable.GetString150();
            resources.ApplyResources(toolStripMenuItemApp8, StringTable.GetString150());
            toolStripMenuItemApp8.Click += toolStripMenuItemApp8_Click;
            // 
            // toolStripMenuItemApp9
            // 
            toolStripMenuItemApp9.Name = StringTable.GetString151();
            resources.ApplyResources(toolStripMenuItemApp9, StringTable.GetString151());
            toolStripMenuItemApp9.Click += toolStripMenuItemApp9_Click;
            // 
            // toolStripMenuItemApp10
            // 
            toolStripMenuItemApp10.Name = StringTable.GetString152();
            resources.ApplyResources(toolStripMenuItemApp10, StringTable.GetString152());
            toolStripMenuItemApp10.Click += toolStripMenuItemApp10_Click;
            // 
            // toolStripSeparatorApps4
            // 
            toolStripSeparatorApps4.Name = StringTable.GetString153();
            resources.ApplyResources(toolStripSeparatorApps4, StringTable.GetString153());
            // 
            // toolStripMenuItemApp11
            // 
            toolStripMenuItemApp11.Name = StringTable.GetString154();
            resources.ApplyResources(toolStripMenuItemApp11, StringTable.GetString154());
            toolStripMenuItemApp11.Click += toolStripMenuItemApp11_Click;
            // 
            // toolStripMenuItemApp12
            // 
            toolStripMenuItemApp12.Name = StringTable.GetString155();
            resources.ApplyResources(toolStripMenuItemApp12, StringTable.GetString155());
            toolStripMenuItemApp12.Click += toolStripMenuItemApp12_Click;
            // 
            // toolStripMenuItemApp13
            // 
            toolStripMenuItemApp13.Name = StringTable.GetString156();
            resources.ApplyResources(toolStripMenuItemApp13, StringTable.GetString156());
            toolStripMenuItemApp13.Click += toolStripMenuItemApp13_Click;
            // 
            // toolStripMenuItemHelp
            // 
            toolStripMenuItemHelp.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItemManual, toolStripMenuItemHomePage, toolStripMenuItemSupport, toolStripMenuItemAbout, toolStripMenuItemCheckUpdates });
            toolStripMenuItemHelp.Name = StringTable.GetString157();
            resources.ApplyResources(toolStripMenuItemHelp, StringTable.GetString157());
            // 
            // toolStripMenuItemManual
            // 
            resources.ApplyResources(toolStripMenuItemManual, StringTable.GetString158());
            toolStripMenuItemManual.Name = StringTable.GetString158();
            toolStripMenuItemManual.Click += toolStripMenuItemManual_Click;
            // 
            // toolStripMenuItemHomePage
            // 
            resources.ApplyResources(toolStripMenuItemHomePage, StringTable.GetString159());
            toolStripMenuItemHomePage.Name = StringTable.GetString159();
            toolStripMenuItemHomePage.Click += toolStripMenuItemHomePage_Click;
            // 
            // toolStripMenuItemSupport
            // 
            resources.ApplyResources(toolStripMenuItemSupport, StringTable.GetString160());
            toolStripMenuItemSupport.Name = StringTable.GetString160();
            toolStripMenuItemSupport.Click += toolStripMenuItemSupport_Click;
            // 
            // toolStripMenuItemAbout
            // 
            toolStripMenuItemAbout.Name = StringTable.GetString161();
            resources.ApplyResources(toolStripMenuItemAbout, StringTable.GetString161());
            toolStripMenuItemAbout.Click += toolStripMenuItemAbout_Click;
            // 
            // toolStripMenuItemCheckUpdates
            // 
            resources.ApplyResources(toolStripMenuItemCheckUpdates, StringTable.GetString162());
            toolStripMenuItemCheckUpdates.Name = StringTable.GetString162();
            toolStripMenuItemCheckUpdates.Click += toolStripMenuItemCheckUpdates_Click;
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(buttonRefresh, StringTable.GetString163());
            buttonRefresh.Name = StringTable.GetString163();
            buttonRefresh.UseVisualStyleBackColor = true;
            buttonRefresh.Click += buttonRefresh_Click;
            // 
            // labelCD
            // 
            resources.ApplyResources(labelCD, StringTable.GetString164());
            labelCD.Name = StringTable.GetString164();
            // 
            // comboBoxCD
            // 
            comboBoxCD.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxCD.FormattingEnabled = true;
            resources.ApplyResources(comboBoxCD, StringTable.GetString165());
            comboBoxCD.Name = StringTable.GetString165();
            comboBoxCD.SelectedIndexChanged += comboBoxCD_SelectedIndexChanged;
            // 
            // listViewRips
            // 
            listViewRips.CheckBoxes = true;
            listViewRips.Columns.AddRange(new ColumnHeader[] { columnHeaderTrack, columnHeaderType, columnHeaderSize });
            listViewRips.ContextMenuStrip = contextMenuRips;
            listViewRips.FullRowSelect = true;
            listViewRips.GridLines = true;
            resources.ApplyResources(listViewRips, StringTable.GetString166());
            listViewRips.Name = StringTable.GetString166();
            listViewRips.UseCompatibleStateImageBehavior = false;
            listViewRips.View = View.Details;
            // 
            // columnHeaderTrack
            // 
            resources.ApplyResources(columnHeaderTrack, StringTable.GetString167());
            // 
            // columnHeaderType
            // 
            resources.ApplyResources(columnHeaderType, StringTable.GetString168());
            // 
            // columnHeaderSize
            // 
            resources.ApplyResources(columnHeaderSize, StringTable.GetString169());
            // 
            // contextMenuRips
            // 
            contextMenuRips.Items.AddRange(new ToolStripItem[] { toolStripMenuItemSelectAll, toolStripMenuItemDeselectAll });
            contextMenuRips.Name = StringTable.GetString170();
            resources.ApplyResources(contextMenuRips, StringTable.GetString170());
            // 
            // toolStripMenuItemSelectAll
            // 
            toolStripMenuItemSelectAll.Name = StringTable.GetString171();
            resources.ApplyResources(toolStripMenuItemSelectAll, StringTable.GetString171());
            toolStripMenuItemSelectAll.Click += toolStripMenuItemSelectAll_Click;
            // 
            // toolStripMenuItemDeselectAll
            // 
            toolStripMenuItemDeselectAll.Name = StringTable.GetString172();
            resources.ApplyResources(toolStripMenuItemDeselectAll, StringTable.GetString172());
            toolStripMenuItemDeselectAll.Click += toolStripMenuItemDeselectAll_Click;
            // 
            // buttonRip
            // 
            resources.ApplyResources(buttonRip, StringTable.GetString173());
            buttonRip.Name = StringTable.GetString173();
            buttonRip.UseVisualStyleBackColor = true;
            buttonRip.Click += buttonRip_Click;
            // 
            // statusStrip
            // 
            statusStrip.ImageScalingSize = new Size(32, 32);
            statusStrip.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel, toolStripStatusLabelInfo });
            resources.ApplyResources(statusStrip, StringTable.GetString174());
            statusStrip.Name = StringTable.GetString174();
            // 
            // toolStripStatusLabel
            // 
            toolStripStatusLabel.Name = StringTable.GetString175();
            resources.ApplyResources(toolStripStatusLabel, StringTable.GetString175());
            // 
            // toolStripStatusLabelInfo
            // 
            toolStripStatusLabelInfo.Name = StringTable.GetString176();
            resources.ApplyResources(toolStripStatusLabelInfo, StringTable.GetString176());
            // 
            // labelCDHint
            // 
            resources.ApplyResources(labelCDHint, StringTable.GetString87());
            labelCDHint.Name = StringTable.GetString87();
            // 
            // groupBoxCD
            // 
            groupBoxCD.Controls.Add(buttonRefresh);
            groupBoxCD.Controls.Add(labelCDHint);
            groupBoxCD.Controls.Add(comboBoxCD);
            groupBoxCD.Controls.Add(labelCD);
            resources.ApplyResources(groupBoxCD, StringTable.GetString177());
            groupBoxCD.Name = StringTable.GetString177();
            groupBoxCD.TabStop = false;
            // 
            // groupBoxInput
            // 
            groupBoxInput.Controls.Add(buttonInputBrowse);
            groupBoxInput.Controls.Add(labelInput);
            groupBoxInput.Controls.Add(textBoxInput);
            resources.ApplyResources(groupBoxInput, StringTable.GetString178());
            groupBoxInput.Name = StringTable.GetString178();
            groupBoxInput.TabStop = false;
            // 
            // buttonInputBrowse
            // 
            resources.ApplyResources(buttonInputBrowse, StringTable.GetString179());
            buttonInputBrowse.Name = StringTable.GetString179();
            buttonInputBrowse.UseVisualStyleBackColor = true;
            buttonInputBrowse.Click += buttonInputBrowse_Click;
            // 
            // labelInput
            // 
            resources.ApplyResources(labelInput, StringTable.GetString180());
            labelInput.Name = StringTable.GetString180();
            // 
            // textBoxInput
            // 
            resources.ApplyResources(textBoxInput, StringTable.GetString181());
            textBoxInput.Name = StringTable.GetString181();
            // 
            // progressBar
            // 
            resources.ApplyResources(progressBar, StringTable.GetString182());
            progressBar.Name = StringTable.GetString182();
            // 
            // timerAppVerChecker
            // 
            timerAppVerChecker.Interval = 1000;
            timerAppVerChecker.Tick += timerAppVerChecker_Tick;
            // 
            // imageListFileSmall
            // 
            imageListFileSmall.ColorDepth = ColorDepth.Depth32Bit;
            imageListFileSmall.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString183());
            imageListFileSmall.TransparentColor = Color.Transparent;
            imageListFileSmall.Images.SetKeyName(0, StringTable.GetString184());
            imageListFileSmall.Images.SetKeyName(1, StringTable.GetString185());
            imageListFileSmall.Images.SetKeyName(2, StringTable.GetString186());
            imageListFileSmall.Images.SetKeyName(3, StringTable.GetString187());
            imageListFileSmall.Images.SetKeyName(4, StringTable.GetString188());
            imageListFileSmall.Images.SetKeyName(5, StringTable.GetString189());
            // 
            // imageListFileNormal
            // 
            imageListFileNormal.ColorDepth = ColorDepth.Depth32Bit;
            imageListFileNormal.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString190());
            imageListFileNormal.TransparentColor = Color.Transparent;
            imageListFileNormal.Images.SetKeyName(0, StringTable.GetString191());
            imageListFileNormal.Images.SetKeyName(1, StringTable.GetString192());
            imageListFileNormal.Images.SetKeyName(2, StringTable.GetString193());
            imageListFileNormal.Images.SetKeyName(3, StringTable.GetString194());
            imageListFileNormal.Images.SetKeyName(4, StringTable.GetString195());
            imageListFileNormal.Images.SetKeyName(5, StringTable.GetString196());
            // 
            // imageListFileBig
            // 
            imageListFileBig.ColorDepth = ColorDepth.Depth32Bit;
            imageListFileBig.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString197());
            imageListFileBig.TransparentColor = Color.Transparent;
            imageListFileBig.Images.SetKeyName(0, StringTable.GetString198());
            imageListFileBig.Images.SetKeyName(1, StringTable.GetString199());
            imageListFileBig.Images.SetKeyName(2, StringTable.GetString200());
            imageListFileBig.Images.SetKeyName(3, StringTable.GetString201());
            imageListFileBig.Images.SetKeyName(4, StringTable.GetString202());
            imageListFileBig.Images.SetKeyName(5, StringTable.GetString203());
            // 
            // imageListAppsSmall
            // 
            imageListAppsSmall.ColorDepth = ColorDepth.Depth32Bit;
            imageListAppsSmall.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString204());
            imageListAppsSmall.TransparentColor = Color.Transparent;
            imageListAppsSmall.Images.SetKeyName(0, StringTable.GetString205());
            imageListAppsSmall.Images.SetKeyName(1, StringTable.GetString206());
            imageListAppsSmall.Images.SetKeyName(2, StringTable.GetString189());
            imageListAppsSmall.Images.SetKeyName(3, StringTable.GetString189());
            imageListAppsSmall.Images.SetKeyName(4, StringTable.GetString189());
            imageListAppsSmall.Images.SetKeyName(5, StringTable.GetString207());
            imageListAppsSmall.Images.SetKeyName(6, StringTable.GetString189());
            imageListAppsSmall.Images.SetKeyName(7, StringTable.GetString189());
            imageListAppsSmall.Images.SetKeyName(8, StringTable.GetString189());
            imageListAppsSmall.Images.SetKeyName(9, StringTable.GetString189());
            imageListAppsSmall.Images.SetKeyName(10, StringTable.GetString189());
            imageListAppsSmall.Images.SetKeyName(11, StringTable.GetString189());
            imageListAppsSmall.Images.SetKeyName(12, StringTable.GetString189());
            imageListAppsSmall.Images.SetKeyName(13, StringTable.GetString189());
            imageListAppsSmall.Images.SetKeyName(14, StringTable.GetString189());
            // 
            // imageListAppsNormal
            // 
            imageListAppsNormal.ColorDepth = ColorDepth.Depth32Bit;
            imageListAppsNormal.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString208());
            imageListAppsNormal.TransparentColor = Color.Transparent;
            imageListAppsNormal.Images.SetKeyName(0, StringTable.GetString209());
            imageListAppsNormal.Images.SetKeyName(1, StringTable.GetString210());
            imageListAppsNormal.Images.SetKeyName(2, StringTable.GetString196());
            imageListAppsNormal.Images.SetKeyName(3, StringTable.GetString196());
            imageListAppsNormal.Images.SetKeyName(4, StringTable.GetString196());
            imageListAppsNormal.Images.SetKeyName(5, StringTable.GetString211());
            imageListAppsNormal.Images.SetKeyName(6, StringTable.GetString212());
            imageListAppsNormal.Images.SetKeyName(7, StringTable.GetString196());
            imageListAppsNormal.Images.SetKeyName(8, StringTable.GetString196());
            imageListAppsNormal.Images.SetKeyName(9, StringTable.GetString196());
            imageListAppsNormal.Images.SetKeyName(10, StringTable.GetString196());
            imageListAppsNormal.Images.SetKeyName(11, StringTable.GetString196());
            imageListAppsNormal.Images.SetKeyName(12, StringTable.GetString196());
            imageListAppsNormal.Images.SetKeyName(13, StringTable.GetString196());
            imageListAppsNormal.Images.SetKeyName(14, StringTable.GetString196());
            // 
            // imageListAppsBig
            // 
            imageListAppsBig.ColorDepth = ColorDepth.Depth32Bit;
            imageListAppsBig.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString213());
            imageListAppsBig.TransparentColor = Color.Transparent;
            imageListAppsBig.Images.SetKeyName(0, StringTable.GetString214());
            imageListAppsBig.Images.SetKeyName(1, StringTable.GetString215());
            imageListAppsBig.Images.SetKeyName(2, StringTable.GetString203());
            imageListAppsBig.Images.SetKeyName(3, StringTable.GetString203());
            imageListAppsBig.Images.SetKeyName(4, StringTable.GetString203());
            imageListAppsBig.Images.SetKeyName(5, StringTable.GetString216());
            imageListAppsBig.Images.SetKeyName(6, StringTable.GetString203());
            imageListAppsBig.Images.SetKeyName(7, StringTable.GetString203());
            imageListAppsBig.Images.SetKeyName(8, StringTable.GetString203());
            imageListAppsBig.Images.SetKeyName(9, StringTable.GetString203());
            imageListAppsBig.Images.SetKeyName(10, StringTable.GetString203());
            imageListAppsBig.Images.SetKeyName(11, StringTable.GetString203());
            imageListAppsBig.Images.SetKeyName(12, StringTable.GetString203());
            imageListAppsBig.Images.SetKeyName(13, StringTable.GetString203());
            imageListAppsBig.Images.SetKeyName(14, StringTable.GetString203());
            // 
            // imageListMenuSmall
            // 
            imageListMenuSmall.ColorDepth = ColorDepth.Depth32Bit;
            imageListMenuSmall.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString217());
            imageListMenuSmall.TransparentColor = Color.Transparent;
            imageListMenuSmall.Images.SetKeyName(0, StringTable.GetString218());
            imageListMenuSmall.Images.SetKeyName(1, StringTable.GetString219());
            imageListMenuSmall.Images.SetKeyName(2, StringTable.GetString220());
            imageListMenuSmall.Images.SetKeyName(3, StringTable.GetString221());
            imageListMenuSmall.Images.SetKeyName(4, StringTable.GetString222());
            imageListMenuSmall.Images.SetKeyName(5, StringTable.GetString223());
            imageListMenuSmall.Images.SetKeyName(6, StringTable.GetString224());
            // 
            // imageListMenuNormal
            // 
            imageListMenuNormal.ColorDepth = ColorDepth.Depth32Bit;
            imageListMenuNormal.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString225());
            imageListMenuNormal.TransparentColor = Color.Transparent;
            imageListMenuNormal.Images.SetKeyName(0, StringTable.GetString226());
            imageListMenuNormal.Images.SetKeyName(1, StringTable.GetString227());
            imageListMenuNormal.Images.SetKeyName(2, StringTable.GetString228());
            imageListMenuNormal.Images.SetKeyName(3, StringTable.GetString229());
            imageListMenuNormal.Images.SetKeyName(4, StringTable.GetString230());
            imageListMenuNormal.Images.SetKeyName(5, StringTable.GetString231());
            imageListMenuNormal.Images.SetKeyName(6, StringTable.GetString232());
            // 
            // imageListMenuBig
            // 
            imageListMenuBig.ColorDepth = ColorDepth.Depth32Bit;
            imageListMenuBig.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString233());
            imageListMenuBig.TransparentColor = Color.Transparent;
            imageListMenuBig.Images.SetKeyName(0, StringTable.GetString234());
            imageListMenuBig.Images.SetKeyName(1, StringTable.GetString235());
            imageListMenuBig.Images.SetKeyName(2, StringTable.GetString236());
            imageListMenuBig.Images.SetKeyName(3, StringTable.GetString237());
            imageListMenuBig.Images.SetKeyName(4, StringTable.GetString238());
            imageListMenuBig.Images.SetKeyName(5, StringTable.GetString239());
            imageListMenuBig.Images.SetKeyName(6, StringTable.GetString240());
            // 
            // imageListLogoSmall
            // 
            imageListLogoSmall.ColorDepth = ColorDepth.Depth32Bit;
            imageListLogoSmall.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString241());
            imageListLogoSmall.TransparentColor = Color.Transparent;
            imageListLogoSmall.Images.SetKeyName(0, StringTable.GetString242());
            // 
            // imageListLogoNormal
            // 
            imageListLogoNormal.ColorDepth = ColorDepth.Depth32Bit;
            imageListLogoNormal.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString243());
            imageListLogoNormal.TransparentColor = Color.Transparent;
            imageListLogoNormal.Images.SetKeyName(0, StringTable.GetString244());
            // 
            // imageListLogoBig
            // 
            imageListLogoBig.ColorDepth = ColorDepth.Depth32Bit;
            imageListLogoBig.ImageStream = (ImageListStreamer)resources.GetObject(StringTable.GetString245());
            imageListLogoBig.TransparentColor = Color.Transparent;
            imageListLogoBig.Images.SetKeyName(0, StringTable.GetString246());
            // 
            // FormMain
            // 
            resources.ApplyResources(this, StringTable.GetString16());
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(progressBar);
            Controls.Add(groupBoxInput);
            Controls.Add(groupBoxCD);
            Controls.Add(statusStrip);
            Controls.Add(buttonRip);
            Controls.Add(listViewRips);
            Controls.Add(menuStrip);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = StringTable.GetString247();
            FormClosing += FormMain_FormClosing;
            Load += FormMain_Load;
            Paint += FormMain_Paint;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            contextMenuRips.ResumeLayout(false);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            groupBoxCD.ResumeLayout(false);
            groupBoxCD.PerformLayout();
            groupBoxInput.ResumeLayout(false);
            groupBoxInput.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
