using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeamControlScalingLaw
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpEngagementDefinition = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.nudUncompJitterPlatform = new System.Windows.Forms.NumericUpDown();
            this.label86 = new System.Windows.Forms.Label();
            this.nudLaserBQ_M2 = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.nudLaserPower = new System.Windows.Forms.NumericUpDown();
            this.label85 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.tbCn2Average = new System.Windows.Forms.TextBox();
            this.btnSaveResults = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.nudZenithAngleDegrees = new System.Windows.Forms.NumericUpDown();
            this.labelZenithAngle = new System.Windows.Forms.Label();
            this.cbAstronomicalTarget = new System.Windows.Forms.CheckBox();
            this.nudWavelengthNM = new System.Windows.Forms.NumericUpDown();
            this.nudRange = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.nudTargetAltitude = new System.Windows.Forms.NumericUpDown();
            this.nudPlatformAltitude = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudDap = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.nudAtmMultiplier = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCn2Val = new System.Windows.Forms.TextBox();
            this.nudCn2Value = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.cbProfile = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.nudHELDirection = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.nudTargetDirection = new System.Windows.Forms.NumericUpDown();
            this.nudPlatformDirection = new System.Windows.Forms.NumericUpDown();
            this.nudWindDirection = new System.Windows.Forms.NumericUpDown();
            this.nudTargetVelocity = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.nudPlatformVelocity = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.nudWindVelocity = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.lvEngagementResults = new System.Windows.Forms.ListView();
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tpTilt = new System.Windows.Forms.TabPage();
            this.lvTiltResults = new System.Windows.Forms.ListView();
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.nudTiltBandwidth = new System.Windows.Forms.NumericUpDown();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.nudWFSTargetReflectivity_percent = new System.Windows.Forms.NumericUpDown();
            this.label84 = new System.Windows.Forms.Label();
            this.nudWFSPixelNoise_e = new System.Windows.Forms.NumericUpDown();
            this.label83 = new System.Windows.Forms.Label();
            this.nudWFS_QE_percent = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.nudWFS_BILEnergyPerPulse_uJ = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.cbUseWFSError = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.nudNsaPerAct = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nudActSpacing = new System.Windows.Forms.NumericUpDown();
            this.nudKappa = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.nudAOBandwidth = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lvAOResults = new System.Windows.Forms.ListView();
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tpRadiometry = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.nudTXLossSF = new System.Windows.Forms.NumericUpDown();
            this.cbAtmTurbLoss = new System.Windows.Forms.CheckBox();
            this.cbSidecarAperture = new System.Windows.Forms.CheckBox();
            this.lPulseRate = new System.Windows.Forms.Label();
            this.nudSidecarApertureDiameter = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.nudIlluminatorLaserBQ = new System.Windows.Forms.NumericUpDown();
            this.label63 = new System.Windows.Forms.Label();
            this.nudPathLoss = new System.Windows.Forms.NumericUpDown();
            this.label64 = new System.Windows.Forms.Label();
            this.cbDiffractionLoss = new System.Windows.Forms.CheckBox();
            this.nudTargetReflectivity = new System.Windows.Forms.NumericUpDown();
            this.nudTargetSize = new System.Windows.Forms.NumericUpDown();
            this.label65 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.nudRXLossSF = new System.Windows.Forms.NumericUpDown();
            this.label69 = new System.Windows.Forms.Label();
            this.nudIntegrationTimeUS = new System.Windows.Forms.NumericUpDown();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label66 = new System.Windows.Forms.Label();
            this.nudQE = new System.Windows.Forms.NumericUpDown();
            this.cbSHWFSRadiometry = new System.Windows.Forms.CheckBox();
            this.label67 = new System.Windows.Forms.Label();
            this.nudNoise = new System.Windows.Forms.NumericUpDown();
            this.label68 = new System.Windows.Forms.Label();
            this.nudPixelsPerSpot = new System.Windows.Forms.NumericUpDown();
            this.nudTargetSNR = new System.Windows.Forms.NumericUpDown();
            this.label70 = new System.Windows.Forms.Label();
            this.lvRadiometry = new System.Windows.Forms.ListView();
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btnCalcRadiometry = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.tpConversions = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.tbAltitude = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.btnGetAltitude = new System.Windows.Forms.Button();
            this.tbLatitude = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.tbLongitude = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.nudMicroRads = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.nudRadians = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.nudDegrees = new System.Windows.Forms.NumericUpDown();
            this.label59 = new System.Windows.Forms.Label();
            this.nudArcMin = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.nudArcSeconds = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.nudK = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.nudC = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.nudF = new System.Windows.Forms.NumericUpDown();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.nudYears = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.nudDays = new System.Windows.Forms.NumericUpDown();
            this.nudMonths = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.nudHours = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.nudMinutes = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.nudSeconds = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.nudFeet = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.nudMiles = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.nudMeters = new System.Windows.Forms.NumericUpDown();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.nudKnots = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.nudMilesPerHour = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.nudMetersPerSecond = new System.Windows.Forms.NumericUpDown();
            this.tpInputMap = new System.Windows.Forms.TabPage();
            this.nudMapZoomLevel = new System.Windows.Forms.NumericUpDown();
            this.cbZoomLevel = new System.Windows.Forms.CheckBox();
            this.progressBarPlotPath = new System.Windows.Forms.ProgressBar();
            this.btnFixUnsupportedBrowserError = new System.Windows.Forms.Button();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.btnTargetMapCopy = new System.Windows.Forms.Button();
            this.btnPlatformMapCopy = new System.Windows.Forms.Button();
            this.tbTargetCoordinates = new System.Windows.Forms.TextBox();
            this.tbPlatformCoordinates = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.cbUseLocation = new System.Windows.Forms.CheckBox();
            this.btnFixIE = new System.Windows.Forms.Button();
            this.btnPlotPath = new System.Windows.Forms.Button();
            this.tpMisc = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnScanDistance = new System.Windows.Forms.Button();
            this.nudScanSteps = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nudScanMaxSF = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudScanMinSF = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.btnTestCSVParameters = new System.Windows.Forms.Button();
            this.comboBoxStrehlCalculationType = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.nudIntegrationSteps = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.bReport = new System.Windows.Forms.Button();
            this.tbMiscDirectory = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.l_RangePts = new System.Windows.Forms.Label();
            this.nudRangeStep = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.nudRangeMax = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.nudRangeMin = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.l_vWindPts = new System.Windows.Forms.Label();
            this.nudvWindStep = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.nudvWindMax = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.nudvWindMin = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.l_Log10Cn2Pts = new System.Windows.Forms.Label();
            this.nudLog10Cn2Step = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nudLog10Cn2Max = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nudLog10Cn2Min = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.btnGenPerformMaps_Cn2_Range = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnGenPerformMaps = new System.Windows.Forms.Button();
            this.zgcTilt = new ZedGraph.ZedGraphControl();
            this.zgcAO = new ZedGraph.ZedGraphControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.zgcDebugPlot = new ZedGraph.ZedGraphControl();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tbCombinedVariance = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tbCombinedStrehl = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tpEngagement = new System.Windows.Forms.TabPage();
            this.zgEngagement = new ZedGraph.ZedGraphControl();
            this.tpTiltResults = new System.Windows.Forms.TabPage();
            this.tpAOResults = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tpResults = new System.Windows.Forms.TabPage();
            this.lvResults = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tpSummary = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.nudDr0RatioMaximum = new System.Windows.Forms.NumericUpDown();
            this.label77 = new System.Windows.Forms.Label();
            this.nudRytovMaximum = new System.Windows.Forms.NumericUpDown();
            this.label76 = new System.Windows.Forms.Label();
            this.nudDLIsoplanaticRatioMaximum = new System.Windows.Forms.NumericUpDown();
            this.label75 = new System.Windows.Forms.Label();
            this.nudGreenwoodFreqMaximum = new System.Windows.Forms.NumericUpDown();
            this.label74 = new System.Windows.Forms.Label();
            this.nudTiltFreqMaximum = new System.Windows.Forms.NumericUpDown();
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.zgcSummary = new ZedGraph.ZedGraphControl();
            this.pbSummary = new System.Windows.Forms.PictureBox();
            this.tpMap = new System.Windows.Forms.TabPage();
            this.splitContainer_EngagementMap = new System.Windows.Forms.SplitContainer();
            this.zgcPathHeight = new ZedGraph.ZedGraphControl();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tpMapInput = new System.Windows.Forms.TabPage();
            this.cwbMap = new CefSharp.WinForms.ChromiumWebBrowser();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.tpScanResults = new System.Windows.Forms.TabPage();
            this.zgcScan = new ZedGraph.ZedGraphControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tpEngagementDefinition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUncompJitterPlatform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLaserBQ_M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLaserPower)).BeginInit();
            this.groupBox17.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZenithAngleDegrees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWavelengthNM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetAltitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlatformAltitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDap)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtmMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCn2Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHELDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlatformDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlatformVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindVelocity)).BeginInit();
            this.tpTilt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTiltBandwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWFSTargetReflectivity_percent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWFSPixelNoise_e)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWFS_QE_percent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWFS_BILEnergyPerPulse_uJ)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNsaPerAct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKappa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOBandwidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tpRadiometry.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTXLossSF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSidecarApertureDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIlluminatorLaserBQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPathLoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetReflectivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRXLossSF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntegrationTimeUS)).BeginInit();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPixelsPerSpot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetSNR)).BeginInit();
            this.tpConversions.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMicroRads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRadians)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegrees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudArcMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudArcSeconds)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudF)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeconds)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFeet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMeters)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMilesPerHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMetersPerSecond)).BeginInit();
            this.tpInputMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMapZoomLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.tpMisc.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudScanSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScanMaxSF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScanMinSF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntegrationSteps)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMin)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudvWindStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudvWindMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudvWindMin)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLog10Cn2Step)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLog10Cn2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLog10Cn2Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tpEngagement.SuspendLayout();
            this.tpTiltResults.SuspendLayout();
            this.tpAOResults.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tpResults.SuspendLayout();
            this.tpSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDr0RatioMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRytovMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDLIsoplanaticRatioMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreenwoodFreqMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTiltFreqMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSummary)).BeginInit();
            this.tpMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_EngagementMap)).BeginInit();
            this.splitContainer_EngagementMap.Panel1.SuspendLayout();
            this.splitContainer_EngagementMap.Panel2.SuspendLayout();
            this.splitContainer_EngagementMap.SuspendLayout();
            this.tpMapInput.SuspendLayout();
            this.tpScanResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpEngagementDefinition);
            this.tabControl1.Controls.Add(this.tpTilt);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tpRadiometry);
            this.tabControl1.Controls.Add(this.tpConversions);
            this.tabControl1.Controls.Add(this.tpInputMap);
            this.tabControl1.Controls.Add(this.tpMisc);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(408, 592);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpEngagementDefinition
            // 
            this.tpEngagementDefinition.Controls.Add(this.splitContainer2);
            this.tpEngagementDefinition.Location = new System.Drawing.Point(4, 22);
            this.tpEngagementDefinition.Name = "tpEngagementDefinition";
            this.tpEngagementDefinition.Padding = new System.Windows.Forms.Padding(3);
            this.tpEngagementDefinition.Size = new System.Drawing.Size(400, 566);
            this.tpEngagementDefinition.TabIndex = 0;
            this.tpEngagementDefinition.Text = "Engagement";
            this.tpEngagementDefinition.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox21);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox17);
            this.splitContainer2.Panel1.Controls.Add(this.btnSaveResults);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer2.Panel1.Controls.Add(this.btnSave);
            this.splitContainer2.Panel1.Controls.Add(this.btnLoad);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox8);
            this.splitContainer2.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.lvEngagementResults);
            this.splitContainer2.Size = new System.Drawing.Size(394, 560);
            this.splitContainer2.SplitterDistance = 409;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 38;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.nudUncompJitterPlatform);
            this.groupBox21.Controls.Add(this.label86);
            this.groupBox21.Controls.Add(this.nudLaserBQ_M2);
            this.groupBox21.Controls.Add(this.label29);
            this.groupBox21.Controls.Add(this.nudLaserPower);
            this.groupBox21.Controls.Add(this.label85);
            this.groupBox21.Location = new System.Drawing.Point(210, 253);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(128, 123);
            this.groupBox21.TabIndex = 38;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Laser";
            // 
            // nudUncompJitterPlatform
            // 
            this.nudUncompJitterPlatform.DecimalPlaces = 2;
            this.nudUncompJitterPlatform.Location = new System.Drawing.Point(57, 97);
            this.nudUncompJitterPlatform.Name = "nudUncompJitterPlatform";
            this.nudUncompJitterPlatform.Size = new System.Drawing.Size(69, 20);
            this.nudUncompJitterPlatform.TabIndex = 41;
            this.nudUncompJitterPlatform.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudUncompJitterPlatform.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 80);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(102, 13);
            this.label86.TabIndex = 40;
            this.label86.Text = "Uncomp Jitter (µrad)";
            // 
            // nudLaserBQ_M2
            // 
            this.nudLaserBQ_M2.DecimalPlaces = 2;
            this.nudLaserBQ_M2.Location = new System.Drawing.Point(69, 54);
            this.nudLaserBQ_M2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.nudLaserBQ_M2.Name = "nudLaserBQ_M2";
            this.nudLaserBQ_M2.Size = new System.Drawing.Size(57, 20);
            this.nudLaserBQ_M2.TabIndex = 39;
            this.nudLaserBQ_M2.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.nudLaserBQ_M2.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 56);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(57, 13);
            this.label29.TabIndex = 38;
            this.label29.Text = "Laser M^2";
            // 
            // nudLaserPower
            // 
            this.nudLaserPower.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudLaserPower.Location = new System.Drawing.Point(57, 32);
            this.nudLaserPower.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudLaserPower.Name = "nudLaserPower";
            this.nudLaserPower.Size = new System.Drawing.Size(71, 20);
            this.nudLaserPower.TabIndex = 37;
            this.nudLaserPower.ThousandsSeparator = true;
            this.nudLaserPower.Value = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudLaserPower.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(6, 16);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(86, 13);
            this.label85.TabIndex = 36;
            this.label85.Text = "Laser Power (W)";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.tbCn2Average);
            this.groupBox17.Location = new System.Drawing.Point(227, 116);
            this.groupBox17.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox17.Size = new System.Drawing.Size(112, 50);
            this.groupBox17.TabIndex = 37;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Cn2 Average";
            // 
            // tbCn2Average
            // 
            this.tbCn2Average.Location = new System.Drawing.Point(4, 17);
            this.tbCn2Average.Margin = new System.Windows.Forms.Padding(2);
            this.tbCn2Average.Name = "tbCn2Average";
            this.tbCn2Average.ReadOnly = true;
            this.tbCn2Average.Size = new System.Drawing.Size(100, 20);
            this.tbCn2Average.TabIndex = 0;
            // 
            // btnSaveResults
            // 
            this.btnSaveResults.Location = new System.Drawing.Point(226, 85);
            this.btnSaveResults.Margin = new System.Windows.Forms.Padding(2);
            this.btnSaveResults.Name = "btnSaveResults";
            this.btnSaveResults.Size = new System.Drawing.Size(105, 25);
            this.btnSaveResults.TabIndex = 36;
            this.btnSaveResults.Text = "Save Results";
            this.btnSaveResults.UseVisualStyleBackColor = true;
            this.btnSaveResults.Click += new System.EventHandler(this.btnSaveResults_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.nudZenithAngleDegrees);
            this.groupBox4.Controls.Add(this.labelZenithAngle);
            this.groupBox4.Controls.Add(this.cbAstronomicalTarget);
            this.groupBox4.Controls.Add(this.nudWavelengthNM);
            this.groupBox4.Controls.Add(this.nudRange);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.nudTargetAltitude);
            this.groupBox4.Controls.Add(this.nudPlatformAltitude);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.nudDap);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(220, 174);
            this.groupBox4.TabIndex = 33;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Engagement";
            // 
            // nudZenithAngleDegrees
            // 
            this.nudZenithAngleDegrees.DecimalPlaces = 3;
            this.nudZenithAngleDegrees.Enabled = false;
            this.nudZenithAngleDegrees.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudZenithAngleDegrees.Location = new System.Drawing.Point(134, 140);
            this.nudZenithAngleDegrees.Maximum = new decimal(new int[] {
            89999,
            0,
            0,
            196608});
            this.nudZenithAngleDegrees.Minimum = new decimal(new int[] {
            89999,
            0,
            0,
            -2147287040});
            this.nudZenithAngleDegrees.Name = "nudZenithAngleDegrees";
            this.nudZenithAngleDegrees.Size = new System.Drawing.Size(79, 20);
            this.nudZenithAngleDegrees.TabIndex = 35;
            this.nudZenithAngleDegrees.ThousandsSeparator = true;
            this.nudZenithAngleDegrees.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // labelZenithAngle
            // 
            this.labelZenithAngle.AutoSize = true;
            this.labelZenithAngle.Location = new System.Drawing.Point(23, 142);
            this.labelZenithAngle.Name = "labelZenithAngle";
            this.labelZenithAngle.Size = new System.Drawing.Size(94, 13);
            this.labelZenithAngle.TabIndex = 34;
            this.labelZenithAngle.Text = "Zenith Angle (deg)";
            // 
            // cbAstronomicalTarget
            // 
            this.cbAstronomicalTarget.AutoSize = true;
            this.cbAstronomicalTarget.Location = new System.Drawing.Point(4, 122);
            this.cbAstronomicalTarget.Margin = new System.Windows.Forms.Padding(2);
            this.cbAstronomicalTarget.Name = "cbAstronomicalTarget";
            this.cbAstronomicalTarget.Size = new System.Drawing.Size(120, 17);
            this.cbAstronomicalTarget.TabIndex = 33;
            this.cbAstronomicalTarget.Text = "Astronomical Target";
            this.cbAstronomicalTarget.UseVisualStyleBackColor = true;
            this.cbAstronomicalTarget.CheckedChanged += new System.EventHandler(this.cbAstronomicalTarget_CheckedChanged);
            // 
            // nudWavelengthNM
            // 
            this.nudWavelengthNM.DecimalPlaces = 1;
            this.nudWavelengthNM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWavelengthNM.Location = new System.Drawing.Point(135, 37);
            this.nudWavelengthNM.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.nudWavelengthNM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudWavelengthNM.Name = "nudWavelengthNM";
            this.nudWavelengthNM.Size = new System.Drawing.Size(78, 20);
            this.nudWavelengthNM.TabIndex = 32;
            this.nudWavelengthNM.ThousandsSeparator = true;
            this.nudWavelengthNM.Value = new decimal(new int[] {
            1064,
            0,
            0,
            0});
            this.nudWavelengthNM.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // nudRange
            // 
            this.nudRange.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudRange.Location = new System.Drawing.Point(134, 98);
            this.nudRange.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudRange.Name = "nudRange";
            this.nudRange.Size = new System.Drawing.Size(79, 20);
            this.nudRange.TabIndex = 7;
            this.nudRange.ThousandsSeparator = true;
            this.nudRange.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudRange.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(29, 39);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(88, 13);
            this.label31.TabIndex = 31;
            this.label31.Text = "Wavelength (nm)";
            // 
            // nudTargetAltitude
            // 
            this.nudTargetAltitude.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTargetAltitude.Location = new System.Drawing.Point(134, 77);
            this.nudTargetAltitude.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudTargetAltitude.Name = "nudTargetAltitude";
            this.nudTargetAltitude.Size = new System.Drawing.Size(79, 20);
            this.nudTargetAltitude.TabIndex = 6;
            this.nudTargetAltitude.ThousandsSeparator = true;
            this.nudTargetAltitude.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudTargetAltitude.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // nudPlatformAltitude
            // 
            this.nudPlatformAltitude.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPlatformAltitude.Location = new System.Drawing.Point(135, 57);
            this.nudPlatformAltitude.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudPlatformAltitude.Name = "nudPlatformAltitude";
            this.nudPlatformAltitude.Size = new System.Drawing.Size(78, 20);
            this.nudPlatformAltitude.TabIndex = 5;
            this.nudPlatformAltitude.ThousandsSeparator = true;
            this.nudPlatformAltitude.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudPlatformAltitude.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Ground Range (m)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Target Altitude (m)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Platform Altitude (m)";
            // 
            // nudDap
            // 
            this.nudDap.DecimalPlaces = 3;
            this.nudDap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudDap.Location = new System.Drawing.Point(135, 16);
            this.nudDap.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDap.Name = "nudDap";
            this.nudDap.Size = new System.Drawing.Size(78, 20);
            this.nudDap.TabIndex = 21;
            this.nudDap.ThousandsSeparator = true;
            this.nudDap.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nudDap.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(-1, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Aperture Diameter (m)";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(226, 60);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(49, 23);
            this.btnSave.TabIndex = 28;
            this.btnSave.Tag = "";
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(281, 60);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(49, 23);
            this.btnLoad.TabIndex = 29;
            this.btnLoad.Tag = "";
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.nudAtmMultiplier);
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.label1);
            this.groupBox8.Controls.Add(this.tbCn2Val);
            this.groupBox8.Controls.Add(this.nudCn2Value);
            this.groupBox8.Controls.Add(this.label37);
            this.groupBox8.Controls.Add(this.cbProfile);
            this.groupBox8.Location = new System.Drawing.Point(3, 183);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(338, 64);
            this.groupBox8.TabIndex = 34;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Atmosphere";
            // 
            // nudAtmMultiplier
            // 
            this.nudAtmMultiplier.DecimalPlaces = 3;
            this.nudAtmMultiplier.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAtmMultiplier.Location = new System.Drawing.Point(59, 41);
            this.nudAtmMultiplier.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudAtmMultiplier.Name = "nudAtmMultiplier";
            this.nudAtmMultiplier.Size = new System.Drawing.Size(51, 20);
            this.nudAtmMultiplier.TabIndex = 4;
            this.nudAtmMultiplier.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAtmMultiplier.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 43);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(48, 13);
            this.label41.TabIndex = 3;
            this.label41.Text = "Multiplier";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Profile";
            // 
            // tbCn2Val
            // 
            this.tbCn2Val.Location = new System.Drawing.Point(226, 40);
            this.tbCn2Val.Name = "tbCn2Val";
            this.tbCn2Val.ReadOnly = true;
            this.tbCn2Val.Size = new System.Drawing.Size(87, 20);
            this.tbCn2Val.TabIndex = 2;
            // 
            // nudCn2Value
            // 
            this.nudCn2Value.DecimalPlaces = 2;
            this.nudCn2Value.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCn2Value.Location = new System.Drawing.Point(226, 16);
            this.nudCn2Value.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.nudCn2Value.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudCn2Value.Name = "nudCn2Value";
            this.nudCn2Value.Size = new System.Drawing.Size(87, 20);
            this.nudCn2Value.TabIndex = 1;
            this.nudCn2Value.Value = new decimal(new int[] {
            135,
            0,
            0,
            -2147418112});
            this.nudCn2Value.ValueChanged += new System.EventHandler(this.nudCn2Value_ValueChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(159, 18);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(61, 13);
            this.label37.TabIndex = 0;
            this.label37.Text = "Cn2 (log10)";
            // 
            // cbProfile
            // 
            this.cbProfile.FormattingEnabled = true;
            this.cbProfile.Location = new System.Drawing.Point(58, 17);
            this.cbProfile.Name = "cbProfile";
            this.cbProfile.Size = new System.Drawing.Size(95, 21);
            this.cbProfile.TabIndex = 1;
            this.cbProfile.SelectedIndexChanged += new System.EventHandler(this.cbProfile_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(226, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(115, 56);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.nudHELDirection);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.nudTargetDirection);
            this.groupBox1.Controls.Add(this.nudPlatformDirection);
            this.groupBox1.Controls.Add(this.nudWindDirection);
            this.groupBox1.Controls.Add(this.nudTargetVelocity);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.nudPlatformVelocity);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.nudWindVelocity);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(4, 253);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 124);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Velocity";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(141, 13);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 13);
            this.label24.TabIndex = 34;
            this.label24.Text = "Direction";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(73, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(66, 13);
            this.label23.TabIndex = 33;
            this.label23.Text = "Magnitude";
            // 
            // nudHELDirection
            // 
            this.nudHELDirection.DecimalPlaces = 1;
            this.nudHELDirection.Location = new System.Drawing.Point(144, 29);
            this.nudHELDirection.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudHELDirection.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.nudHELDirection.Name = "nudHELDirection";
            this.nudHELDirection.Size = new System.Drawing.Size(41, 20);
            this.nudHELDirection.TabIndex = 32;
            this.nudHELDirection.ThousandsSeparator = true;
            this.nudHELDirection.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nudHELDirection.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(42, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 13);
            this.label22.TabIndex = 31;
            this.label22.Text = "HEL";
            // 
            // nudTargetDirection
            // 
            this.nudTargetDirection.DecimalPlaces = 1;
            this.nudTargetDirection.Location = new System.Drawing.Point(144, 95);
            this.nudTargetDirection.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudTargetDirection.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.nudTargetDirection.Name = "nudTargetDirection";
            this.nudTargetDirection.Size = new System.Drawing.Size(41, 20);
            this.nudTargetDirection.TabIndex = 30;
            this.nudTargetDirection.ThousandsSeparator = true;
            this.nudTargetDirection.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // nudPlatformDirection
            // 
            this.nudPlatformDirection.DecimalPlaces = 1;
            this.nudPlatformDirection.Location = new System.Drawing.Point(144, 73);
            this.nudPlatformDirection.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudPlatformDirection.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.nudPlatformDirection.Name = "nudPlatformDirection";
            this.nudPlatformDirection.Size = new System.Drawing.Size(41, 20);
            this.nudPlatformDirection.TabIndex = 29;
            this.nudPlatformDirection.ThousandsSeparator = true;
            this.nudPlatformDirection.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // nudWindDirection
            // 
            this.nudWindDirection.DecimalPlaces = 1;
            this.nudWindDirection.Location = new System.Drawing.Point(144, 52);
            this.nudWindDirection.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudWindDirection.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.nudWindDirection.Name = "nudWindDirection";
            this.nudWindDirection.Size = new System.Drawing.Size(41, 20);
            this.nudWindDirection.TabIndex = 28;
            this.nudWindDirection.ThousandsSeparator = true;
            this.nudWindDirection.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // nudTargetVelocity
            // 
            this.nudTargetVelocity.DecimalPlaces = 1;
            this.nudTargetVelocity.Location = new System.Drawing.Point(76, 95);
            this.nudTargetVelocity.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudTargetVelocity.Name = "nudTargetVelocity";
            this.nudTargetVelocity.Size = new System.Drawing.Size(56, 20);
            this.nudTargetVelocity.TabIndex = 27;
            this.nudTargetVelocity.ThousandsSeparator = true;
            this.nudTargetVelocity.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 97);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 13);
            this.label21.TabIndex = 26;
            this.label21.Text = "Target (m/s)";
            // 
            // nudPlatformVelocity
            // 
            this.nudPlatformVelocity.DecimalPlaces = 1;
            this.nudPlatformVelocity.Location = new System.Drawing.Point(76, 73);
            this.nudPlatformVelocity.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudPlatformVelocity.Name = "nudPlatformVelocity";
            this.nudPlatformVelocity.Size = new System.Drawing.Size(56, 20);
            this.nudPlatformVelocity.TabIndex = 25;
            this.nudPlatformVelocity.ThousandsSeparator = true;
            this.nudPlatformVelocity.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(-2, 75);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 13);
            this.label20.TabIndex = 24;
            this.label20.Text = "Platform (m/s)";
            // 
            // nudWindVelocity
            // 
            this.nudWindVelocity.DecimalPlaces = 1;
            this.nudWindVelocity.Location = new System.Drawing.Point(76, 52);
            this.nudWindVelocity.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudWindVelocity.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147418112});
            this.nudWindVelocity.Name = "nudWindVelocity";
            this.nudWindVelocity.Size = new System.Drawing.Size(56, 20);
            this.nudWindVelocity.TabIndex = 23;
            this.nudWindVelocity.ThousandsSeparator = true;
            this.nudWindVelocity.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudWindVelocity.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Wind (m/s)";
            // 
            // lvEngagementResults
            // 
            this.lvEngagementResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvEngagementResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvEngagementResults.GridLines = true;
            this.lvEngagementResults.HideSelection = false;
            this.lvEngagementResults.Location = new System.Drawing.Point(0, 0);
            this.lvEngagementResults.Name = "lvEngagementResults";
            this.lvEngagementResults.Size = new System.Drawing.Size(394, 148);
            this.lvEngagementResults.TabIndex = 35;
            this.lvEngagementResults.UseCompatibleStateImageBehavior = false;
            this.lvEngagementResults.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Property";
            this.columnHeader4.Width = 130;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Value";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Notes";
            this.columnHeader6.Width = 217;
            // 
            // tpTilt
            // 
            this.tpTilt.Controls.Add(this.lvTiltResults);
            this.tpTilt.Controls.Add(this.nudTiltBandwidth);
            this.tpTilt.Controls.Add(this.pictureBox4);
            this.tpTilt.Controls.Add(this.label28);
            this.tpTilt.Location = new System.Drawing.Point(4, 22);
            this.tpTilt.Name = "tpTilt";
            this.tpTilt.Padding = new System.Windows.Forms.Padding(3);
            this.tpTilt.Size = new System.Drawing.Size(400, 566);
            this.tpTilt.TabIndex = 3;
            this.tpTilt.Text = "Tilt";
            this.tpTilt.UseVisualStyleBackColor = true;
            // 
            // lvTiltResults
            // 
            this.lvTiltResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lvTiltResults.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvTiltResults.GridLines = true;
            this.lvTiltResults.HideSelection = false;
            this.lvTiltResults.Location = new System.Drawing.Point(3, 58);
            this.lvTiltResults.Name = "lvTiltResults";
            this.lvTiltResults.Size = new System.Drawing.Size(394, 505);
            this.lvTiltResults.TabIndex = 34;
            this.lvTiltResults.UseCompatibleStateImageBehavior = false;
            this.lvTiltResults.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Property";
            this.columnHeader7.Width = 130;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Value";
            this.columnHeader8.Width = 68;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Notes";
            this.columnHeader9.Width = 135;
            // 
            // nudTiltBandwidth
            // 
            this.nudTiltBandwidth.DecimalPlaces = 3;
            this.nudTiltBandwidth.Location = new System.Drawing.Point(132, 13);
            this.nudTiltBandwidth.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudTiltBandwidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudTiltBandwidth.Name = "nudTiltBandwidth";
            this.nudTiltBandwidth.Size = new System.Drawing.Size(90, 20);
            this.nudTiltBandwidth.TabIndex = 33;
            this.nudTiltBandwidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTiltBandwidth.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(231, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(115, 56);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 31;
            this.pictureBox4.TabStop = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(118, 13);
            this.label28.TabIndex = 32;
            this.label28.Text = "Tilt 3dB Bandwidth (Hz)";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(400, 566);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "AO";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.groupBox20);
            this.splitContainer3.Panel1.Controls.Add(this.groupBox5);
            this.splitContainer3.Panel1.Controls.Add(this.pictureBox2);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.lvAOResults);
            this.splitContainer3.Size = new System.Drawing.Size(394, 560);
            this.splitContainer3.SplitterDistance = 284;
            this.splitContainer3.TabIndex = 36;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.nudWFSTargetReflectivity_percent);
            this.groupBox20.Controls.Add(this.label84);
            this.groupBox20.Controls.Add(this.nudWFSPixelNoise_e);
            this.groupBox20.Controls.Add(this.label83);
            this.groupBox20.Controls.Add(this.nudWFS_QE_percent);
            this.groupBox20.Controls.Add(this.label40);
            this.groupBox20.Controls.Add(this.nudWFS_BILEnergyPerPulse_uJ);
            this.groupBox20.Controls.Add(this.label39);
            this.groupBox20.Controls.Add(this.cbUseWFSError);
            this.groupBox20.Location = new System.Drawing.Point(7, 128);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(368, 142);
            this.groupBox20.TabIndex = 33;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "WFS Error (Alpha)";
            // 
            // nudWFSTargetReflectivity_percent
            // 
            this.nudWFSTargetReflectivity_percent.DecimalPlaces = 3;
            this.nudWFSTargetReflectivity_percent.Location = new System.Drawing.Point(155, 115);
            this.nudWFSTargetReflectivity_percent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWFSTargetReflectivity_percent.Name = "nudWFSTargetReflectivity_percent";
            this.nudWFSTargetReflectivity_percent.Size = new System.Drawing.Size(91, 20);
            this.nudWFSTargetReflectivity_percent.TabIndex = 8;
            this.nudWFSTargetReflectivity_percent.ThousandsSeparator = true;
            this.nudWFSTargetReflectivity_percent.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudWFSTargetReflectivity_percent.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(6, 117);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(110, 13);
            this.label84.TabIndex = 7;
            this.label84.Text = "Target Reflectivity (%)";
            // 
            // nudWFSPixelNoise_e
            // 
            this.nudWFSPixelNoise_e.DecimalPlaces = 3;
            this.nudWFSPixelNoise_e.Location = new System.Drawing.Point(155, 89);
            this.nudWFSPixelNoise_e.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudWFSPixelNoise_e.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWFSPixelNoise_e.Name = "nudWFSPixelNoise_e";
            this.nudWFSPixelNoise_e.Size = new System.Drawing.Size(91, 20);
            this.nudWFSPixelNoise_e.TabIndex = 6;
            this.nudWFSPixelNoise_e.ThousandsSeparator = true;
            this.nudWFSPixelNoise_e.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudWFSPixelNoise_e.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 91);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(104, 13);
            this.label83.TabIndex = 5;
            this.label83.Text = "WFS Pixel Noise (e-)";
            // 
            // nudWFS_QE_percent
            // 
            this.nudWFS_QE_percent.DecimalPlaces = 3;
            this.nudWFS_QE_percent.Location = new System.Drawing.Point(155, 63);
            this.nudWFS_QE_percent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWFS_QE_percent.Name = "nudWFS_QE_percent";
            this.nudWFS_QE_percent.Size = new System.Drawing.Size(91, 20);
            this.nudWFS_QE_percent.TabIndex = 4;
            this.nudWFS_QE_percent.ThousandsSeparator = true;
            this.nudWFS_QE_percent.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.nudWFS_QE_percent.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 65);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(133, 13);
            this.label40.TabIndex = 3;
            this.label40.Text = "WFS Optical Efficiency (%)";
            // 
            // nudWFS_BILEnergyPerPulse_uJ
            // 
            this.nudWFS_BILEnergyPerPulse_uJ.DecimalPlaces = 3;
            this.nudWFS_BILEnergyPerPulse_uJ.Location = new System.Drawing.Point(155, 37);
            this.nudWFS_BILEnergyPerPulse_uJ.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudWFS_BILEnergyPerPulse_uJ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWFS_BILEnergyPerPulse_uJ.Name = "nudWFS_BILEnergyPerPulse_uJ";
            this.nudWFS_BILEnergyPerPulse_uJ.Size = new System.Drawing.Size(91, 20);
            this.nudWFS_BILEnergyPerPulse_uJ.TabIndex = 2;
            this.nudWFS_BILEnergyPerPulse_uJ.ThousandsSeparator = true;
            this.nudWFS_BILEnergyPerPulse_uJ.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudWFS_BILEnergyPerPulse_uJ.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 39);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(127, 13);
            this.label39.TabIndex = 1;
            this.label39.Text = "BIL Energy Per Pulse (µJ)";
            // 
            // cbUseWFSError
            // 
            this.cbUseWFSError.AutoSize = true;
            this.cbUseWFSError.Location = new System.Drawing.Point(15, 19);
            this.cbUseWFSError.Name = "cbUseWFSError";
            this.cbUseWFSError.Size = new System.Drawing.Size(119, 17);
            this.cbUseWFSError.TabIndex = 0;
            this.cbUseWFSError.Text = "Consider WFS Error";
            this.cbUseWFSError.UseVisualStyleBackColor = true;
            this.cbUseWFSError.CheckedChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.nudNsaPerAct);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.nudActSpacing);
            this.groupBox5.Controls.Add(this.nudKappa);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.nudAOBandwidth);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(208, 118);
            this.groupBox5.TabIndex = 32;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "AO Setup";
            // 
            // nudNsaPerAct
            // 
            this.nudNsaPerAct.DecimalPlaces = 3;
            this.nudNsaPerAct.Location = new System.Drawing.Point(111, 93);
            this.nudNsaPerAct.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudNsaPerAct.Name = "nudNsaPerAct";
            this.nudNsaPerAct.Size = new System.Drawing.Size(86, 20);
            this.nudNsaPerAct.TabIndex = 12;
            this.toolTip1.SetToolTip(this.nudNsaPerAct, "Number of sub-apertures across an actuator in 1D.");
            this.nudNsaPerAct.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.nudNsaPerAct.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(2, 95);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(88, 13);
            this.label30.TabIndex = 13;
            this.label30.Text = "WFS SA per Act.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Actuator Spacing";
            // 
            // nudActSpacing
            // 
            this.nudActSpacing.DecimalPlaces = 6;
            this.nudActSpacing.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudActSpacing.Location = new System.Drawing.Point(111, 14);
            this.nudActSpacing.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudActSpacing.Name = "nudActSpacing";
            this.nudActSpacing.Size = new System.Drawing.Size(86, 20);
            this.nudActSpacing.TabIndex = 1;
            this.nudActSpacing.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudActSpacing.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // nudKappa
            // 
            this.nudKappa.DecimalPlaces = 3;
            this.nudKappa.Location = new System.Drawing.Point(111, 67);
            this.nudKappa.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudKappa.Name = "nudKappa";
            this.nudKappa.Size = new System.Drawing.Size(86, 20);
            this.nudKappa.TabIndex = 6;
            this.nudKappa.Value = new decimal(new int[] {
            35,
            0,
            0,
            131072});
            this.nudKappa.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(60, 69);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 7;
            this.label15.Text = "Kappa";
            // 
            // nudAOBandwidth
            // 
            this.nudAOBandwidth.DecimalPlaces = 3;
            this.nudAOBandwidth.Location = new System.Drawing.Point(111, 41);
            this.nudAOBandwidth.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudAOBandwidth.Name = "nudAOBandwidth";
            this.nudAOBandwidth.Size = new System.Drawing.Size(86, 20);
            this.nudAOBandwidth.TabIndex = 10;
            this.nudAOBandwidth.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudAOBandwidth.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(19, 43);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "3dB Bandwidth";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(217, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(115, 56);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 31;
            this.pictureBox2.TabStop = false;
            // 
            // lvAOResults
            // 
            this.lvAOResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.lvAOResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAOResults.GridLines = true;
            this.lvAOResults.HideSelection = false;
            this.lvAOResults.Location = new System.Drawing.Point(0, 0);
            this.lvAOResults.Name = "lvAOResults";
            this.lvAOResults.Size = new System.Drawing.Size(390, 268);
            this.lvAOResults.TabIndex = 35;
            this.lvAOResults.UseCompatibleStateImageBehavior = false;
            this.lvAOResults.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Property";
            this.columnHeader10.Width = 130;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Value";
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Notes";
            this.columnHeader12.Width = 160;
            // 
            // tpRadiometry
            // 
            this.tpRadiometry.Controls.Add(this.groupBox19);
            this.tpRadiometry.Controls.Add(this.groupBox18);
            this.tpRadiometry.Controls.Add(this.lvRadiometry);
            this.tpRadiometry.Controls.Add(this.btnCalcRadiometry);
            this.tpRadiometry.Controls.Add(this.label62);
            this.tpRadiometry.Location = new System.Drawing.Point(4, 22);
            this.tpRadiometry.Name = "tpRadiometry";
            this.tpRadiometry.Padding = new System.Windows.Forms.Padding(3);
            this.tpRadiometry.Size = new System.Drawing.Size(400, 566);
            this.tpRadiometry.TabIndex = 5;
            this.tpRadiometry.Text = "Radiometry";
            this.tpRadiometry.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label35);
            this.groupBox19.Controls.Add(this.nudTXLossSF);
            this.groupBox19.Controls.Add(this.cbAtmTurbLoss);
            this.groupBox19.Controls.Add(this.cbSidecarAperture);
            this.groupBox19.Controls.Add(this.lPulseRate);
            this.groupBox19.Controls.Add(this.nudSidecarApertureDiameter);
            this.groupBox19.Controls.Add(this.label34);
            this.groupBox19.Controls.Add(this.nudIlluminatorLaserBQ);
            this.groupBox19.Controls.Add(this.label63);
            this.groupBox19.Controls.Add(this.nudPathLoss);
            this.groupBox19.Controls.Add(this.label64);
            this.groupBox19.Controls.Add(this.cbDiffractionLoss);
            this.groupBox19.Controls.Add(this.nudTargetReflectivity);
            this.groupBox19.Controls.Add(this.nudTargetSize);
            this.groupBox19.Controls.Add(this.label65);
            this.groupBox19.Controls.Add(this.label71);
            this.groupBox19.Controls.Add(this.nudRXLossSF);
            this.groupBox19.Controls.Add(this.label69);
            this.groupBox19.Controls.Add(this.nudIntegrationTimeUS);
            this.groupBox19.Location = new System.Drawing.Point(7, 35);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(339, 190);
            this.groupBox19.TabIndex = 45;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Path, System, Target";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(179, 40);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(79, 13);
            this.label35.TabIndex = 48;
            this.label35.Text = "TX Loss SF (%)";
            // 
            // nudTXLossSF
            // 
            this.nudTXLossSF.DecimalPlaces = 2;
            this.nudTXLossSF.Location = new System.Drawing.Point(275, 38);
            this.nudTXLossSF.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudTXLossSF.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTXLossSF.Name = "nudTXLossSF";
            this.nudTXLossSF.Size = new System.Drawing.Size(58, 20);
            this.nudTXLossSF.TabIndex = 49;
            this.nudTXLossSF.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // cbAtmTurbLoss
            // 
            this.cbAtmTurbLoss.AutoSize = true;
            this.cbAtmTurbLoss.Location = new System.Drawing.Point(208, 163);
            this.cbAtmTurbLoss.Name = "cbAtmTurbLoss";
            this.cbAtmTurbLoss.Size = new System.Drawing.Size(100, 17);
            this.cbAtmTurbLoss.TabIndex = 47;
            this.cbAtmTurbLoss.Text = "Atm. Turb. Loss";
            this.cbAtmTurbLoss.UseVisualStyleBackColor = true;
            // 
            // cbSidecarAperture
            // 
            this.cbSidecarAperture.AutoSize = true;
            this.cbSidecarAperture.Location = new System.Drawing.Point(6, 67);
            this.cbSidecarAperture.Name = "cbSidecarAperture";
            this.cbSidecarAperture.Size = new System.Drawing.Size(120, 17);
            this.cbSidecarAperture.TabIndex = 46;
            this.cbSidecarAperture.Text = "Sidecar Ap. Dia. (m)";
            this.cbSidecarAperture.UseVisualStyleBackColor = true;
            // 
            // lPulseRate
            // 
            this.lPulseRate.AutoSize = true;
            this.lPulseRate.Location = new System.Drawing.Point(195, 94);
            this.lPulseRate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lPulseRate.Name = "lPulseRate";
            this.lPulseRate.Size = new System.Drawing.Size(59, 13);
            this.lPulseRate.TabIndex = 42;
            this.lPulseRate.Text = "Pulse Rate";
            // 
            // nudSidecarApertureDiameter
            // 
            this.nudSidecarApertureDiameter.DecimalPlaces = 5;
            this.nudSidecarApertureDiameter.Location = new System.Drawing.Point(150, 67);
            this.nudSidecarApertureDiameter.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudSidecarApertureDiameter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.nudSidecarApertureDiameter.Name = "nudSidecarApertureDiameter";
            this.nudSidecarApertureDiameter.Size = new System.Drawing.Size(81, 20);
            this.nudSidecarApertureDiameter.TabIndex = 45;
            this.nudSidecarApertureDiameter.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(211, 16);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(51, 13);
            this.label34.TabIndex = 42;
            this.label34.Text = "Laser BQ";
            // 
            // nudIlluminatorLaserBQ
            // 
            this.nudIlluminatorLaserBQ.DecimalPlaces = 2;
            this.nudIlluminatorLaserBQ.Location = new System.Drawing.Point(275, 14);
            this.nudIlluminatorLaserBQ.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudIlluminatorLaserBQ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIlluminatorLaserBQ.Name = "nudIlluminatorLaserBQ";
            this.nudIlluminatorLaserBQ.Size = new System.Drawing.Size(58, 20);
            this.nudIlluminatorLaserBQ.TabIndex = 43;
            this.nudIlluminatorLaserBQ.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(4, 16);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(90, 13);
            this.label63.TabIndex = 2;
            this.label63.Text = "Path Loss (%/km)";
            // 
            // nudPathLoss
            // 
            this.nudPathLoss.DecimalPlaces = 3;
            this.nudPathLoss.Location = new System.Drawing.Point(107, 16);
            this.nudPathLoss.Name = "nudPathLoss";
            this.nudPathLoss.Size = new System.Drawing.Size(71, 20);
            this.nudPathLoss.TabIndex = 3;
            this.toolTip1.SetToolTip(this.nudPathLoss, "Absorption and Scatter");
            this.nudPathLoss.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPathLoss.ValueChanged += new System.EventHandler(this.CalcRadiometry);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(18, 138);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(80, 13);
            this.label64.TabIndex = 4;
            this.label64.Text = "Target Refl. (%)";
            // 
            // cbDiffractionLoss
            // 
            this.cbDiffractionLoss.AutoSize = true;
            this.cbDiffractionLoss.Checked = true;
            this.cbDiffractionLoss.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDiffractionLoss.Location = new System.Drawing.Point(28, 163);
            this.cbDiffractionLoss.Name = "cbDiffractionLoss";
            this.cbDiffractionLoss.Size = new System.Drawing.Size(99, 17);
            this.cbDiffractionLoss.TabIndex = 41;
            this.cbDiffractionLoss.Text = "Diffraction Loss";
            this.cbDiffractionLoss.UseVisualStyleBackColor = true;
            this.cbDiffractionLoss.CheckedChanged += new System.EventHandler(this.CalcRadiometry);
            // 
            // nudTargetReflectivity
            // 
            this.nudTargetReflectivity.DecimalPlaces = 3;
            this.nudTargetReflectivity.Location = new System.Drawing.Point(119, 137);
            this.nudTargetReflectivity.Name = "nudTargetReflectivity";
            this.nudTargetReflectivity.Size = new System.Drawing.Size(71, 20);
            this.nudTargetReflectivity.TabIndex = 5;
            this.nudTargetReflectivity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTargetReflectivity.ValueChanged += new System.EventHandler(this.CalcRadiometry);
            // 
            // nudTargetSize
            // 
            this.nudTargetSize.DecimalPlaces = 3;
            this.nudTargetSize.Location = new System.Drawing.Point(119, 114);
            this.nudTargetSize.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudTargetSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudTargetSize.Name = "nudTargetSize";
            this.nudTargetSize.Size = new System.Drawing.Size(71, 20);
            this.nudTargetSize.TabIndex = 40;
            this.nudTargetSize.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudTargetSize.ValueChanged += new System.EventHandler(this.CalcRadiometry);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(8, 41);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(80, 13);
            this.label65.TabIndex = 6;
            this.label65.Text = "RX Loss SF (%)";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(25, 116);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(75, 13);
            this.label71.TabIndex = 39;
            this.label71.Text = "TargetSize (m)";
            this.label71.Click += new System.EventHandler(this.label71_Click);
            // 
            // nudRXLossSF
            // 
            this.nudRXLossSF.DecimalPlaces = 3;
            this.nudRXLossSF.Location = new System.Drawing.Point(107, 39);
            this.nudRXLossSF.Name = "nudRXLossSF";
            this.nudRXLossSF.Size = new System.Drawing.Size(71, 20);
            this.nudRXLossSF.TabIndex = 7;
            this.nudRXLossSF.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.nudRXLossSF.ValueChanged += new System.EventHandler(this.CalcRadiometry);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(9, 94);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(86, 13);
            this.label69.TabIndex = 14;
            this.label69.Text = "Pulse Period (us)";
            // 
            // nudIntegrationTimeUS
            // 
            this.nudIntegrationTimeUS.DecimalPlaces = 3;
            this.nudIntegrationTimeUS.Location = new System.Drawing.Point(119, 92);
            this.nudIntegrationTimeUS.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudIntegrationTimeUS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudIntegrationTimeUS.Name = "nudIntegrationTimeUS";
            this.nudIntegrationTimeUS.Size = new System.Drawing.Size(71, 20);
            this.nudIntegrationTimeUS.TabIndex = 15;
            this.nudIntegrationTimeUS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudIntegrationTimeUS.ValueChanged += new System.EventHandler(this.CalcRadiometry);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label66);
            this.groupBox18.Controls.Add(this.nudQE);
            this.groupBox18.Controls.Add(this.cbSHWFSRadiometry);
            this.groupBox18.Controls.Add(this.label67);
            this.groupBox18.Controls.Add(this.nudNoise);
            this.groupBox18.Controls.Add(this.label68);
            this.groupBox18.Controls.Add(this.nudPixelsPerSpot);
            this.groupBox18.Controls.Add(this.nudTargetSNR);
            this.groupBox18.Controls.Add(this.label70);
            this.groupBox18.Location = new System.Drawing.Point(7, 231);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(221, 115);
            this.groupBox18.TabIndex = 44;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Camera";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(5, 16);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(94, 13);
            this.label66.TabIndex = 8;
            this.label66.Text = "Quantum Effic. (%)";
            // 
            // nudQE
            // 
            this.nudQE.DecimalPlaces = 3;
            this.nudQE.Location = new System.Drawing.Point(119, 15);
            this.nudQE.Name = "nudQE";
            this.nudQE.Size = new System.Drawing.Size(83, 20);
            this.nudQE.TabIndex = 9;
            this.nudQE.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudQE.ValueChanged += new System.EventHandler(this.CalcRadiometry);
            // 
            // cbSHWFSRadiometry
            // 
            this.cbSHWFSRadiometry.AutoSize = true;
            this.cbSHWFSRadiometry.Checked = true;
            this.cbSHWFSRadiometry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSHWFSRadiometry.Location = new System.Drawing.Point(65, 86);
            this.cbSHWFSRadiometry.Margin = new System.Windows.Forms.Padding(2);
            this.cbSHWFSRadiometry.Name = "cbSHWFSRadiometry";
            this.cbSHWFSRadiometry.Size = new System.Drawing.Size(122, 17);
            this.cbSHWFSRadiometry.TabIndex = 43;
            this.cbSHWFSRadiometry.Text = "SHWFS (Nsa=Nact)";
            this.cbSHWFSRadiometry.UseVisualStyleBackColor = true;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(46, 39);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(52, 13);
            this.label67.TabIndex = 10;
            this.label67.Text = "Noise (e-)";
            // 
            // nudNoise
            // 
            this.nudNoise.DecimalPlaces = 3;
            this.nudNoise.Location = new System.Drawing.Point(119, 38);
            this.nudNoise.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudNoise.Name = "nudNoise";
            this.nudNoise.Size = new System.Drawing.Size(83, 20);
            this.nudNoise.TabIndex = 11;
            this.nudNoise.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudNoise.ValueChanged += new System.EventHandler(this.CalcRadiometry);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 62);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(78, 13);
            this.label68.TabIndex = 12;
            this.label68.Text = "Pixels Per Spot";
            // 
            // nudPixelsPerSpot
            // 
            this.nudPixelsPerSpot.DecimalPlaces = 3;
            this.nudPixelsPerSpot.Location = new System.Drawing.Point(119, 61);
            this.nudPixelsPerSpot.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudPixelsPerSpot.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudPixelsPerSpot.Name = "nudPixelsPerSpot";
            this.nudPixelsPerSpot.Size = new System.Drawing.Size(83, 20);
            this.nudPixelsPerSpot.TabIndex = 13;
            this.nudPixelsPerSpot.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudPixelsPerSpot.ValueChanged += new System.EventHandler(this.CalcRadiometry);
            // 
            // nudTargetSNR
            // 
            this.nudTargetSNR.DecimalPlaces = 3;
            this.nudTargetSNR.Location = new System.Drawing.Point(107, 139);
            this.nudTargetSNR.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudTargetSNR.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudTargetSNR.Name = "nudTargetSNR";
            this.nudTargetSNR.Size = new System.Drawing.Size(83, 20);
            this.nudTargetSNR.TabIndex = 38;
            this.nudTargetSNR.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTargetSNR.ValueChanged += new System.EventHandler(this.CalcRadiometry);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(22, 141);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(55, 13);
            this.label70.TabIndex = 37;
            this.label70.Text = "Goal SNR";
            // 
            // lvRadiometry
            // 
            this.lvRadiometry.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.lvRadiometry.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvRadiometry.GridLines = true;
            this.lvRadiometry.HideSelection = false;
            this.lvRadiometry.Location = new System.Drawing.Point(3, 352);
            this.lvRadiometry.Name = "lvRadiometry";
            this.lvRadiometry.Size = new System.Drawing.Size(394, 211);
            this.lvRadiometry.TabIndex = 36;
            this.lvRadiometry.UseCompatibleStateImageBehavior = false;
            this.lvRadiometry.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Property";
            this.columnHeader13.Width = 130;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Value";
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Notes";
            this.columnHeader15.Width = 217;
            // 
            // btnCalcRadiometry
            // 
            this.btnCalcRadiometry.Location = new System.Drawing.Point(271, 6);
            this.btnCalcRadiometry.Name = "btnCalcRadiometry";
            this.btnCalcRadiometry.Size = new System.Drawing.Size(75, 23);
            this.btnCalcRadiometry.TabIndex = 1;
            this.btnCalcRadiometry.Text = "Calc";
            this.btnCalcRadiometry.UseVisualStyleBackColor = true;
            this.btnCalcRadiometry.Click += new System.EventHandler(this.btnCalcRadiometry_Click);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(8, 3);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(186, 13);
            this.label62.TabIndex = 0;
            this.label62.Text = "Radiometry (ALPHA-Early Draft)";
            // 
            // tpConversions
            // 
            this.tpConversions.Controls.Add(this.groupBox15);
            this.tpConversions.Controls.Add(this.groupBox14);
            this.tpConversions.Controls.Add(this.groupBox13);
            this.tpConversions.Controls.Add(this.groupBox12);
            this.tpConversions.Controls.Add(this.groupBox11);
            this.tpConversions.Controls.Add(this.groupBox10);
            this.tpConversions.Location = new System.Drawing.Point(4, 22);
            this.tpConversions.Name = "tpConversions";
            this.tpConversions.Padding = new System.Windows.Forms.Padding(3);
            this.tpConversions.Size = new System.Drawing.Size(400, 566);
            this.tpConversions.TabIndex = 4;
            this.tpConversions.Text = "Conversions";
            this.tpConversions.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.tbAltitude);
            this.groupBox15.Controls.Add(this.label80);
            this.groupBox15.Controls.Add(this.btnGetAltitude);
            this.groupBox15.Controls.Add(this.tbLatitude);
            this.groupBox15.Controls.Add(this.label79);
            this.groupBox15.Controls.Add(this.tbLongitude);
            this.groupBox15.Controls.Add(this.label78);
            this.groupBox15.Location = new System.Drawing.Point(8, 431);
            this.groupBox15.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox15.Size = new System.Drawing.Size(337, 97);
            this.groupBox15.TabIndex = 10;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = " ";
            // 
            // tbAltitude
            // 
            this.tbAltitude.Location = new System.Drawing.Point(89, 60);
            this.tbAltitude.Margin = new System.Windows.Forms.Padding(2);
            this.tbAltitude.Name = "tbAltitude";
            this.tbAltitude.Size = new System.Drawing.Size(112, 20);
            this.tbAltitude.TabIndex = 6;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(32, 63);
            this.label80.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(42, 13);
            this.label80.TabIndex = 5;
            this.label80.Text = "Altitude";
            // 
            // btnGetAltitude
            // 
            this.btnGetAltitude.Location = new System.Drawing.Point(209, 16);
            this.btnGetAltitude.Margin = new System.Windows.Forms.Padding(2);
            this.btnGetAltitude.Name = "btnGetAltitude";
            this.btnGetAltitude.Size = new System.Drawing.Size(106, 25);
            this.btnGetAltitude.TabIndex = 4;
            this.btnGetAltitude.Text = "Get Altitude";
            this.btnGetAltitude.UseVisualStyleBackColor = true;
            this.btnGetAltitude.Click += new System.EventHandler(this.btnGetAltitude_Click);
            // 
            // tbLatitude
            // 
            this.tbLatitude.Location = new System.Drawing.Point(89, 37);
            this.tbLatitude.Margin = new System.Windows.Forms.Padding(2);
            this.tbLatitude.Name = "tbLatitude";
            this.tbLatitude.Size = new System.Drawing.Size(112, 20);
            this.tbLatitude.TabIndex = 3;
            this.tbLatitude.Text = "35.059";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(32, 40);
            this.label79.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(45, 13);
            this.label79.TabIndex = 2;
            this.label79.Text = "Latitude";
            // 
            // tbLongitude
            // 
            this.tbLongitude.Location = new System.Drawing.Point(89, 16);
            this.tbLongitude.Margin = new System.Windows.Forms.Padding(2);
            this.tbLongitude.Name = "tbLongitude";
            this.tbLongitude.Size = new System.Drawing.Size(112, 20);
            this.tbLongitude.TabIndex = 1;
            this.tbLongitude.Text = "-106.6138";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(32, 19);
            this.label78.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(54, 13);
            this.label78.TabIndex = 0;
            this.label78.Text = "Longitude";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.nudMicroRads);
            this.groupBox14.Controls.Add(this.label61);
            this.groupBox14.Controls.Add(this.nudRadians);
            this.groupBox14.Controls.Add(this.label60);
            this.groupBox14.Controls.Add(this.nudDegrees);
            this.groupBox14.Controls.Add(this.label59);
            this.groupBox14.Controls.Add(this.nudArcMin);
            this.groupBox14.Controls.Add(this.label58);
            this.groupBox14.Controls.Add(this.nudArcSeconds);
            this.groupBox14.Controls.Add(this.label57);
            this.groupBox14.Location = new System.Drawing.Point(9, 324);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(338, 101);
            this.groupBox14.TabIndex = 9;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Angle";
            // 
            // nudMicroRads
            // 
            this.nudMicroRads.DecimalPlaces = 6;
            this.nudMicroRads.Location = new System.Drawing.Point(237, 45);
            this.nudMicroRads.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudMicroRads.Name = "nudMicroRads";
            this.nudMicroRads.Size = new System.Drawing.Size(78, 20);
            this.nudMicroRads.TabIndex = 9;
            this.nudMicroRads.ValueChanged += new System.EventHandler(this.AngleChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(170, 49);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(61, 13);
            this.label61.TabIndex = 8;
            this.label61.Text = "Micro-Rads";
            // 
            // nudRadians
            // 
            this.nudRadians.DecimalPlaces = 6;
            this.nudRadians.Location = new System.Drawing.Point(237, 19);
            this.nudRadians.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudRadians.Name = "nudRadians";
            this.nudRadians.Size = new System.Drawing.Size(78, 20);
            this.nudRadians.TabIndex = 7;
            this.nudRadians.ValueChanged += new System.EventHandler(this.AngleChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(185, 21);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(46, 13);
            this.label60.TabIndex = 6;
            this.label60.Text = "Radians";
            // 
            // nudDegrees
            // 
            this.nudDegrees.DecimalPlaces = 6;
            this.nudDegrees.Location = new System.Drawing.Point(77, 71);
            this.nudDegrees.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudDegrees.Name = "nudDegrees";
            this.nudDegrees.Size = new System.Drawing.Size(83, 20);
            this.nudDegrees.TabIndex = 5;
            this.nudDegrees.ValueChanged += new System.EventHandler(this.AngleChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(24, 73);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(47, 13);
            this.label59.TabIndex = 4;
            this.label59.Text = "Degrees";
            // 
            // nudArcMin
            // 
            this.nudArcMin.DecimalPlaces = 6;
            this.nudArcMin.Location = new System.Drawing.Point(77, 45);
            this.nudArcMin.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudArcMin.Name = "nudArcMin";
            this.nudArcMin.Size = new System.Drawing.Size(83, 20);
            this.nudArcMin.TabIndex = 3;
            this.nudArcMin.ValueChanged += new System.EventHandler(this.AngleChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(11, 47);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(60, 13);
            this.label58.TabIndex = 2;
            this.label58.Text = "ArcMinutes";
            // 
            // nudArcSeconds
            // 
            this.nudArcSeconds.DecimalPlaces = 6;
            this.nudArcSeconds.Location = new System.Drawing.Point(77, 19);
            this.nudArcSeconds.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudArcSeconds.Name = "nudArcSeconds";
            this.nudArcSeconds.Size = new System.Drawing.Size(83, 20);
            this.nudArcSeconds.TabIndex = 1;
            this.nudArcSeconds.ValueChanged += new System.EventHandler(this.AngleChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 21);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(65, 13);
            this.label57.TabIndex = 0;
            this.label57.Text = "ArcSeconds";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label56);
            this.groupBox13.Controls.Add(this.nudK);
            this.groupBox13.Controls.Add(this.label55);
            this.groupBox13.Controls.Add(this.nudC);
            this.groupBox13.Controls.Add(this.label54);
            this.groupBox13.Controls.Add(this.nudF);
            this.groupBox13.Location = new System.Drawing.Point(174, 118);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(172, 100);
            this.groupBox13.TabIndex = 8;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Temperature";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(11, 73);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(52, 13);
            this.label56.TabIndex = 13;
            this.label56.Text = "Kelvin (K)";
            // 
            // nudK
            // 
            this.nudK.DecimalPlaces = 3;
            this.nudK.Location = new System.Drawing.Point(98, 71);
            this.nudK.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudK.Name = "nudK";
            this.nudK.Size = new System.Drawing.Size(68, 20);
            this.nudK.TabIndex = 12;
            this.nudK.ValueChanged += new System.EventHandler(this.TempChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(11, 47);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(56, 13);
            this.label55.TabIndex = 11;
            this.label55.Text = "Celsius (C)";
            // 
            // nudC
            // 
            this.nudC.DecimalPlaces = 3;
            this.nudC.Location = new System.Drawing.Point(98, 45);
            this.nudC.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudC.Minimum = new decimal(new int[] {
            273,
            0,
            0,
            -2147483648});
            this.nudC.Name = "nudC";
            this.nudC.Size = new System.Drawing.Size(68, 20);
            this.nudC.TabIndex = 10;
            this.nudC.ValueChanged += new System.EventHandler(this.TempChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(11, 21);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(66, 13);
            this.label54.TabIndex = 9;
            this.label54.Text = "Farenheit (F)";
            // 
            // nudF
            // 
            this.nudF.DecimalPlaces = 3;
            this.nudF.Location = new System.Drawing.Point(98, 19);
            this.nudF.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudF.Minimum = new decimal(new int[] {
            524,
            0,
            0,
            -2147483648});
            this.nudF.Name = "nudF";
            this.nudF.Size = new System.Drawing.Size(68, 20);
            this.nudF.TabIndex = 8;
            this.nudF.ValueChanged += new System.EventHandler(this.TempChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.nudYears);
            this.groupBox12.Controls.Add(this.label51);
            this.groupBox12.Controls.Add(this.label53);
            this.groupBox12.Controls.Add(this.nudDays);
            this.groupBox12.Controls.Add(this.nudMonths);
            this.groupBox12.Controls.Add(this.label52);
            this.groupBox12.Controls.Add(this.nudHours);
            this.groupBox12.Controls.Add(this.label50);
            this.groupBox12.Controls.Add(this.nudMinutes);
            this.groupBox12.Controls.Add(this.label49);
            this.groupBox12.Controls.Add(this.nudSeconds);
            this.groupBox12.Controls.Add(this.label48);
            this.groupBox12.Location = new System.Drawing.Point(8, 224);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(338, 93);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Time";
            // 
            // nudYears
            // 
            this.nudYears.DecimalPlaces = 6;
            this.nudYears.Location = new System.Drawing.Point(208, 65);
            this.nudYears.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudYears.Name = "nudYears";
            this.nudYears.Size = new System.Drawing.Size(69, 20);
            this.nudYears.TabIndex = 11;
            this.nudYears.ThousandsSeparator = true;
            this.nudYears.ValueChanged += new System.EventHandler(this.TimeChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(170, 15);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(31, 13);
            this.label51.TabIndex = 6;
            this.label51.Text = "Days";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(167, 67);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(34, 13);
            this.label53.TabIndex = 10;
            this.label53.Text = "Years";
            // 
            // nudDays
            // 
            this.nudDays.DecimalPlaces = 6;
            this.nudDays.Location = new System.Drawing.Point(208, 13);
            this.nudDays.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudDays.Name = "nudDays";
            this.nudDays.Size = new System.Drawing.Size(69, 20);
            this.nudDays.TabIndex = 7;
            this.nudDays.ThousandsSeparator = true;
            this.nudDays.ValueChanged += new System.EventHandler(this.TimeChanged);
            // 
            // nudMonths
            // 
            this.nudMonths.DecimalPlaces = 6;
            this.nudMonths.Location = new System.Drawing.Point(208, 39);
            this.nudMonths.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudMonths.Name = "nudMonths";
            this.nudMonths.Size = new System.Drawing.Size(69, 20);
            this.nudMonths.TabIndex = 9;
            this.nudMonths.ThousandsSeparator = true;
            this.nudMonths.ValueChanged += new System.EventHandler(this.TimeChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(160, 41);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(42, 13);
            this.label52.TabIndex = 8;
            this.label52.Text = "Months";
            // 
            // nudHours
            // 
            this.nudHours.DecimalPlaces = 6;
            this.nudHours.Location = new System.Drawing.Point(76, 65);
            this.nudHours.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudHours.Name = "nudHours";
            this.nudHours.Size = new System.Drawing.Size(69, 20);
            this.nudHours.TabIndex = 5;
            this.nudHours.ThousandsSeparator = true;
            this.nudHours.ValueChanged += new System.EventHandler(this.TimeChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(20, 67);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(50, 13);
            this.label50.TabIndex = 4;
            this.label50.Text = "Hours (h)";
            // 
            // nudMinutes
            // 
            this.nudMinutes.DecimalPlaces = 6;
            this.nudMinutes.Location = new System.Drawing.Point(76, 39);
            this.nudMinutes.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudMinutes.Name = "nudMinutes";
            this.nudMinutes.Size = new System.Drawing.Size(69, 20);
            this.nudMinutes.TabIndex = 3;
            this.nudMinutes.ThousandsSeparator = true;
            this.nudMinutes.ValueChanged += new System.EventHandler(this.TimeChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 41);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(69, 13);
            this.label49.TabIndex = 2;
            this.label49.Text = "Minutes (min)";
            // 
            // nudSeconds
            // 
            this.nudSeconds.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.nudSeconds.DecimalPlaces = 6;
            this.nudSeconds.Location = new System.Drawing.Point(76, 13);
            this.nudSeconds.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudSeconds.Name = "nudSeconds";
            this.nudSeconds.Size = new System.Drawing.Size(69, 20);
            this.nudSeconds.TabIndex = 1;
            this.nudSeconds.ThousandsSeparator = true;
            this.nudSeconds.ValueChanged += new System.EventHandler(this.TimeChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(8, 15);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(63, 13);
            this.label48.TabIndex = 0;
            this.label48.Text = "Seconds (s)";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label47);
            this.groupBox11.Controls.Add(this.nudFeet);
            this.groupBox11.Controls.Add(this.label46);
            this.groupBox11.Controls.Add(this.nudMiles);
            this.groupBox11.Controls.Add(this.label45);
            this.groupBox11.Controls.Add(this.nudMeters);
            this.groupBox11.Location = new System.Drawing.Point(8, 115);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(160, 103);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Length";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(13, 68);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(43, 13);
            this.label47.TabIndex = 11;
            this.label47.Text = "Feet (ft)";
            // 
            // nudFeet
            // 
            this.nudFeet.DecimalPlaces = 3;
            this.nudFeet.Location = new System.Drawing.Point(69, 66);
            this.nudFeet.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudFeet.Name = "nudFeet";
            this.nudFeet.Size = new System.Drawing.Size(83, 20);
            this.nudFeet.TabIndex = 10;
            this.nudFeet.ValueChanged += new System.EventHandler(this.LengthChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(12, 42);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(50, 13);
            this.label46.TabIndex = 9;
            this.label46.Text = "Miles (mi)";
            // 
            // nudMiles
            // 
            this.nudMiles.DecimalPlaces = 3;
            this.nudMiles.Location = new System.Drawing.Point(69, 40);
            this.nudMiles.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudMiles.Name = "nudMiles";
            this.nudMiles.Size = new System.Drawing.Size(83, 20);
            this.nudMiles.TabIndex = 8;
            this.nudMiles.ValueChanged += new System.EventHandler(this.LengthChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 16);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(56, 13);
            this.label45.TabIndex = 7;
            this.label45.Text = "Meters (m)";
            // 
            // nudMeters
            // 
            this.nudMeters.DecimalPlaces = 3;
            this.nudMeters.Location = new System.Drawing.Point(69, 14);
            this.nudMeters.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudMeters.Name = "nudMeters";
            this.nudMeters.Size = new System.Drawing.Size(83, 20);
            this.nudMeters.TabIndex = 6;
            this.nudMeters.ValueChanged += new System.EventHandler(this.LengthChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label44);
            this.groupBox10.Controls.Add(this.nudKnots);
            this.groupBox10.Controls.Add(this.label43);
            this.groupBox10.Controls.Add(this.nudMilesPerHour);
            this.groupBox10.Controls.Add(this.label42);
            this.groupBox10.Controls.Add(this.nudMetersPerSecond);
            this.groupBox10.Location = new System.Drawing.Point(8, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(338, 103);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Velocity";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(74, 73);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(57, 13);
            this.label44.TabIndex = 5;
            this.label44.Text = "Knots (kts)";
            // 
            // nudKnots
            // 
            this.nudKnots.DecimalPlaces = 3;
            this.nudKnots.Location = new System.Drawing.Point(137, 71);
            this.nudKnots.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudKnots.Name = "nudKnots";
            this.nudKnots.Size = new System.Drawing.Size(120, 20);
            this.nudKnots.TabIndex = 4;
            this.nudKnots.ValueChanged += new System.EventHandler(this.VelocityChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(26, 47);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(105, 13);
            this.label43.TabIndex = 3;
            this.label43.Text = "Miles Per Hour (mph)";
            // 
            // nudMilesPerHour
            // 
            this.nudMilesPerHour.DecimalPlaces = 3;
            this.nudMilesPerHour.Location = new System.Drawing.Point(137, 45);
            this.nudMilesPerHour.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudMilesPerHour.Name = "nudMilesPerHour";
            this.nudMilesPerHour.Size = new System.Drawing.Size(120, 20);
            this.nudMilesPerHour.TabIndex = 2;
            this.nudMilesPerHour.ValueChanged += new System.EventHandler(this.VelocityChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 21);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(125, 13);
            this.label42.TabIndex = 1;
            this.label42.Text = "Meters Per Second (m/s)";
            // 
            // nudMetersPerSecond
            // 
            this.nudMetersPerSecond.DecimalPlaces = 3;
            this.nudMetersPerSecond.Location = new System.Drawing.Point(137, 19);
            this.nudMetersPerSecond.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudMetersPerSecond.Name = "nudMetersPerSecond";
            this.nudMetersPerSecond.Size = new System.Drawing.Size(120, 20);
            this.nudMetersPerSecond.TabIndex = 0;
            this.nudMetersPerSecond.ValueChanged += new System.EventHandler(this.VelocityChanged);
            // 
            // tpInputMap
            // 
            this.tpInputMap.Controls.Add(this.nudMapZoomLevel);
            this.tpInputMap.Controls.Add(this.cbZoomLevel);
            this.tpInputMap.Controls.Add(this.progressBarPlotPath);
            this.tpInputMap.Controls.Add(this.btnFixUnsupportedBrowserError);
            this.tpInputMap.Controls.Add(this.pictureBox6);
            this.tpInputMap.Controls.Add(this.groupBox16);
            this.tpInputMap.Controls.Add(this.btnFixIE);
            this.tpInputMap.Controls.Add(this.btnPlotPath);
            this.tpInputMap.Location = new System.Drawing.Point(4, 22);
            this.tpInputMap.Margin = new System.Windows.Forms.Padding(2);
            this.tpInputMap.Name = "tpInputMap";
            this.tpInputMap.Padding = new System.Windows.Forms.Padding(2);
            this.tpInputMap.Size = new System.Drawing.Size(400, 566);
            this.tpInputMap.TabIndex = 6;
            this.tpInputMap.Text = "Map";
            this.tpInputMap.UseVisualStyleBackColor = true;
            // 
            // nudMapZoomLevel
            // 
            this.nudMapZoomLevel.Location = new System.Drawing.Point(124, 207);
            this.nudMapZoomLevel.Margin = new System.Windows.Forms.Padding(2);
            this.nudMapZoomLevel.Maximum = new decimal(new int[] {
            19,
            0,
            0,
            0});
            this.nudMapZoomLevel.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudMapZoomLevel.Name = "nudMapZoomLevel";
            this.nudMapZoomLevel.Size = new System.Drawing.Size(55, 20);
            this.nudMapZoomLevel.TabIndex = 45;
            this.nudMapZoomLevel.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudMapZoomLevel.ValueChanged += new System.EventHandler(this.nudMapZoomLevel_ValueChanged);
            // 
            // cbZoomLevel
            // 
            this.cbZoomLevel.AutoSize = true;
            this.cbZoomLevel.Location = new System.Drawing.Point(17, 208);
            this.cbZoomLevel.Margin = new System.Windows.Forms.Padding(2);
            this.cbZoomLevel.Name = "cbZoomLevel";
            this.cbZoomLevel.Size = new System.Drawing.Size(116, 17);
            this.cbZoomLevel.TabIndex = 44;
            this.cbZoomLevel.Text = "Set Zoom Level to:";
            this.cbZoomLevel.UseVisualStyleBackColor = true;
            this.cbZoomLevel.CheckedChanged += new System.EventHandler(this.cbZoomLevel_CheckedChanged);
            // 
            // progressBarPlotPath
            // 
            this.progressBarPlotPath.Location = new System.Drawing.Point(10, 54);
            this.progressBarPlotPath.Margin = new System.Windows.Forms.Padding(2);
            this.progressBarPlotPath.Name = "progressBarPlotPath";
            this.progressBarPlotPath.Size = new System.Drawing.Size(205, 21);
            this.progressBarPlotPath.TabIndex = 43;
            // 
            // btnFixUnsupportedBrowserError
            // 
            this.btnFixUnsupportedBrowserError.Location = new System.Drawing.Point(113, 6);
            this.btnFixUnsupportedBrowserError.Margin = new System.Windows.Forms.Padding(2);
            this.btnFixUnsupportedBrowserError.Name = "btnFixUnsupportedBrowserError";
            this.btnFixUnsupportedBrowserError.Size = new System.Drawing.Size(110, 37);
            this.btnFixUnsupportedBrowserError.TabIndex = 42;
            this.btnFixUnsupportedBrowserError.Text = "Fix Unsupported Browser Error";
            this.btnFixUnsupportedBrowserError.UseVisualStyleBackColor = true;
            this.btnFixUnsupportedBrowserError.Click += new System.EventHandler(this.btnFixUnsupportedBrowserError_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(233, 6);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(115, 56);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 41;
            this.pictureBox6.TabStop = false;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.btnTargetMapCopy);
            this.groupBox16.Controls.Add(this.btnPlatformMapCopy);
            this.groupBox16.Controls.Add(this.tbTargetCoordinates);
            this.groupBox16.Controls.Add(this.tbPlatformCoordinates);
            this.groupBox16.Controls.Add(this.label82);
            this.groupBox16.Controls.Add(this.label81);
            this.groupBox16.Controls.Add(this.cbUseLocation);
            this.groupBox16.Location = new System.Drawing.Point(6, 75);
            this.groupBox16.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox16.Size = new System.Drawing.Size(343, 124);
            this.groupBox16.TabIndex = 40;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Location";
            // 
            // btnTargetMapCopy
            // 
            this.btnTargetMapCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTargetMapCopy.Location = new System.Drawing.Point(222, 86);
            this.btnTargetMapCopy.Margin = new System.Windows.Forms.Padding(2);
            this.btnTargetMapCopy.Name = "btnTargetMapCopy";
            this.btnTargetMapCopy.Size = new System.Drawing.Size(69, 24);
            this.btnTargetMapCopy.TabIndex = 39;
            this.btnTargetMapCopy.Text = "Map Copy";
            this.btnTargetMapCopy.UseVisualStyleBackColor = true;
            this.btnTargetMapCopy.Click += new System.EventHandler(this.btnTargetMapCopy_Click);
            // 
            // btnPlatformMapCopy
            // 
            this.btnPlatformMapCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlatformMapCopy.Location = new System.Drawing.Point(222, 50);
            this.btnPlatformMapCopy.Margin = new System.Windows.Forms.Padding(2);
            this.btnPlatformMapCopy.Name = "btnPlatformMapCopy";
            this.btnPlatformMapCopy.Size = new System.Drawing.Size(69, 24);
            this.btnPlatformMapCopy.TabIndex = 38;
            this.btnPlatformMapCopy.Text = "Map Copy";
            this.btnPlatformMapCopy.UseVisualStyleBackColor = true;
            this.btnPlatformMapCopy.Click += new System.EventHandler(this.btnPlatformMapCopy_Click);
            // 
            // tbTargetCoordinates
            // 
            this.tbTargetCoordinates.Location = new System.Drawing.Point(4, 89);
            this.tbTargetCoordinates.Margin = new System.Windows.Forms.Padding(2);
            this.tbTargetCoordinates.Name = "tbTargetCoordinates";
            this.tbTargetCoordinates.Size = new System.Drawing.Size(214, 20);
            this.tbTargetCoordinates.TabIndex = 4;
            this.tbTargetCoordinates.Text = "35.02349530103494, -106.4864527433163";
            this.toolTip1.SetToolTip(this.tbTargetCoordinates, "Longitude, Latitude");
            // 
            // tbPlatformCoordinates
            // 
            this.tbPlatformCoordinates.Location = new System.Drawing.Point(4, 53);
            this.tbPlatformCoordinates.Margin = new System.Windows.Forms.Padding(2);
            this.tbPlatformCoordinates.Name = "tbPlatformCoordinates";
            this.tbPlatformCoordinates.Size = new System.Drawing.Size(214, 20);
            this.tbPlatformCoordinates.TabIndex = 3;
            this.tbPlatformCoordinates.Text = "35.01846052903313,-106.4436724971865";
            this.toolTip1.SetToolTip(this.tbPlatformCoordinates, "Longitude, Latitude");
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(4, 73);
            this.label82.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(38, 13);
            this.label82.TabIndex = 2;
            this.label82.Text = "Target";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(4, 37);
            this.label81.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(45, 13);
            this.label81.TabIndex = 1;
            this.label81.Text = "Platform";
            // 
            // cbUseLocation
            // 
            this.cbUseLocation.AutoSize = true;
            this.cbUseLocation.Location = new System.Drawing.Point(4, 17);
            this.cbUseLocation.Margin = new System.Windows.Forms.Padding(2);
            this.cbUseLocation.Name = "cbUseLocation";
            this.cbUseLocation.Size = new System.Drawing.Size(89, 17);
            this.cbUseLocation.TabIndex = 0;
            this.cbUseLocation.Text = "Use Location";
            this.cbUseLocation.UseVisualStyleBackColor = true;
            this.cbUseLocation.CheckedChanged += new System.EventHandler(this.cbUseLocation_CheckedChanged);
            // 
            // btnFixIE
            // 
            this.btnFixIE.Location = new System.Drawing.Point(60, 6);
            this.btnFixIE.Margin = new System.Windows.Forms.Padding(2);
            this.btnFixIE.Name = "btnFixIE";
            this.btnFixIE.Size = new System.Drawing.Size(49, 37);
            this.btnFixIE.TabIndex = 39;
            this.btnFixIE.Text = "Fix IE";
            this.btnFixIE.UseVisualStyleBackColor = true;
            this.btnFixIE.Click += new System.EventHandler(this.btnFixIE_Click);
            // 
            // btnPlotPath
            // 
            this.btnPlotPath.Location = new System.Drawing.Point(7, 5);
            this.btnPlotPath.Margin = new System.Windows.Forms.Padding(2);
            this.btnPlotPath.Name = "btnPlotPath";
            this.btnPlotPath.Size = new System.Drawing.Size(49, 38);
            this.btnPlotPath.TabIndex = 38;
            this.btnPlotPath.Text = "Plot Path";
            this.btnPlotPath.UseVisualStyleBackColor = true;
            this.btnPlotPath.Click += new System.EventHandler(this.btnPlotPath_Click);
            // 
            // tpMisc
            // 
            this.tpMisc.Controls.Add(this.groupBox2);
            this.tpMisc.Controls.Add(this.btnTestCSVParameters);
            this.tpMisc.Controls.Add(this.comboBoxStrehlCalculationType);
            this.tpMisc.Controls.Add(this.label38);
            this.tpMisc.Controls.Add(this.nudIntegrationSteps);
            this.tpMisc.Controls.Add(this.label36);
            this.tpMisc.Controls.Add(this.bReport);
            this.tpMisc.Controls.Add(this.tbMiscDirectory);
            this.tpMisc.Controls.Add(this.groupBox9);
            this.tpMisc.Controls.Add(this.groupBox6);
            this.tpMisc.Controls.Add(this.groupBox3);
            this.tpMisc.Controls.Add(this.btnGenPerformMaps_Cn2_Range);
            this.tpMisc.Controls.Add(this.label10);
            this.tpMisc.Controls.Add(this.btnGenPerformMaps);
            this.tpMisc.Location = new System.Drawing.Point(4, 22);
            this.tpMisc.Margin = new System.Windows.Forms.Padding(2);
            this.tpMisc.Name = "tpMisc";
            this.tpMisc.Padding = new System.Windows.Forms.Padding(2);
            this.tpMisc.Size = new System.Drawing.Size(400, 566);
            this.tpMisc.TabIndex = 7;
            this.tpMisc.Text = "Misc";
            this.tpMisc.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnScanDistance);
            this.groupBox2.Controls.Add(this.nudScanSteps);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.nudScanMaxSF);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.nudScanMinSF);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(13, 29);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(128, 124);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Scan";
            // 
            // btnScanDistance
            // 
            this.btnScanDistance.Location = new System.Drawing.Point(6, 91);
            this.btnScanDistance.Margin = new System.Windows.Forms.Padding(2);
            this.btnScanDistance.Name = "btnScanDistance";
            this.btnScanDistance.Size = new System.Drawing.Size(112, 24);
            this.btnScanDistance.TabIndex = 6;
            this.btnScanDistance.Text = "Scan Distance";
            this.btnScanDistance.UseVisualStyleBackColor = true;
            this.btnScanDistance.Click += new System.EventHandler(this.btnScanDistance_Click);
            // 
            // nudScanSteps
            // 
            this.nudScanSteps.Location = new System.Drawing.Point(58, 61);
            this.nudScanSteps.Margin = new System.Windows.Forms.Padding(2);
            this.nudScanSteps.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudScanSteps.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudScanSteps.Name = "nudScanSteps";
            this.nudScanSteps.Size = new System.Drawing.Size(60, 20);
            this.nudScanSteps.TabIndex = 5;
            this.nudScanSteps.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 63);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Steps";
            // 
            // nudScanMaxSF
            // 
            this.nudScanMaxSF.DecimalPlaces = 3;
            this.nudScanMaxSF.Location = new System.Drawing.Point(58, 38);
            this.nudScanMaxSF.Margin = new System.Windows.Forms.Padding(2);
            this.nudScanMaxSF.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudScanMaxSF.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudScanMaxSF.Name = "nudScanMaxSF";
            this.nudScanMaxSF.Size = new System.Drawing.Size(60, 20);
            this.nudScanMaxSF.TabIndex = 3;
            this.nudScanMaxSF.Value = new decimal(new int[] {
            100,
            0,
            0,
            65536});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 40);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Max SF";
            // 
            // nudScanMinSF
            // 
            this.nudScanMinSF.DecimalPlaces = 3;
            this.nudScanMinSF.Location = new System.Drawing.Point(58, 15);
            this.nudScanMinSF.Margin = new System.Windows.Forms.Padding(2);
            this.nudScanMinSF.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudScanMinSF.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudScanMinSF.Name = "nudScanMinSF";
            this.nudScanMinSF.Size = new System.Drawing.Size(60, 20);
            this.nudScanMinSF.TabIndex = 1;
            this.nudScanMinSF.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 17);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Min SF";
            // 
            // btnTestCSVParameters
            // 
            this.btnTestCSVParameters.Location = new System.Drawing.Point(9, 471);
            this.btnTestCSVParameters.Name = "btnTestCSVParameters";
            this.btnTestCSVParameters.Size = new System.Drawing.Size(143, 23);
            this.btnTestCSVParameters.TabIndex = 12;
            this.btnTestCSVParameters.Text = "Test CSV Parameters";
            this.btnTestCSVParameters.UseVisualStyleBackColor = true;
            this.btnTestCSVParameters.Click += new System.EventHandler(this.btnTestCSVParameters_Click);
            // 
            // comboBoxStrehlCalculationType
            // 
            this.comboBoxStrehlCalculationType.FormattingEnabled = true;
            this.comboBoxStrehlCalculationType.Items.AddRange(new object[] {
            "Marechal",
            "Lorentzian - On-Axis SR",
            "Lorentzian - Peak SR",
            "Lorentzian - 1.5xDL PIB"});
            this.comboBoxStrehlCalculationType.Location = new System.Drawing.Point(147, 432);
            this.comboBoxStrehlCalculationType.Name = "comboBoxStrehlCalculationType";
            this.comboBoxStrehlCalculationType.Size = new System.Drawing.Size(139, 21);
            this.comboBoxStrehlCalculationType.TabIndex = 11;
            this.comboBoxStrehlCalculationType.SelectedIndexChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(13, 435);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(128, 13);
            this.label38.TabIndex = 10;
            this.label38.Text = "Strehl Calculation Method";
            // 
            // nudIntegrationSteps
            // 
            this.nudIntegrationSteps.Location = new System.Drawing.Point(103, 402);
            this.nudIntegrationSteps.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudIntegrationSteps.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudIntegrationSteps.Name = "nudIntegrationSteps";
            this.nudIntegrationSteps.Size = new System.Drawing.Size(72, 20);
            this.nudIntegrationSteps.TabIndex = 9;
            this.nudIntegrationSteps.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudIntegrationSteps.ValueChanged += new System.EventHandler(this.nudIntegrationSteps_ValueChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(13, 404);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(87, 13);
            this.label36.TabIndex = 8;
            this.label36.Text = "Integration Steps";
            // 
            // bReport
            // 
            this.bReport.Location = new System.Drawing.Point(9, 369);
            this.bReport.Margin = new System.Windows.Forms.Padding(2);
            this.bReport.Name = "bReport";
            this.bReport.Size = new System.Drawing.Size(54, 23);
            this.bReport.TabIndex = 7;
            this.bReport.Text = "Report";
            this.bReport.UseVisualStyleBackColor = true;
            this.bReport.Click += new System.EventHandler(this.bReport_Click);
            // 
            // tbMiscDirectory
            // 
            this.tbMiscDirectory.Location = new System.Drawing.Point(9, 345);
            this.tbMiscDirectory.Name = "tbMiscDirectory";
            this.tbMiscDirectory.ReadOnly = true;
            this.tbMiscDirectory.Size = new System.Drawing.Size(277, 20);
            this.tbMiscDirectory.TabIndex = 6;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.l_RangePts);
            this.groupBox9.Controls.Add(this.nudRangeStep);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.nudRangeMax);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.nudRangeMin);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Location = new System.Drawing.Point(198, 226);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox9.Size = new System.Drawing.Size(88, 114);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Range";
            // 
            // l_RangePts
            // 
            this.l_RangePts.AutoSize = true;
            this.l_RangePts.Location = new System.Drawing.Point(4, 90);
            this.l_RangePts.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_RangePts.Name = "l_RangePts";
            this.l_RangePts.Size = new System.Drawing.Size(25, 13);
            this.l_RangePts.TabIndex = 7;
            this.l_RangePts.Text = "Pts:";
            // 
            // nudRangeStep
            // 
            this.nudRangeStep.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudRangeStep.Location = new System.Drawing.Point(37, 70);
            this.nudRangeStep.Margin = new System.Windows.Forms.Padding(2);
            this.nudRangeStep.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudRangeStep.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudRangeStep.Name = "nudRangeStep";
            this.nudRangeStep.Size = new System.Drawing.Size(46, 20);
            this.nudRangeStep.TabIndex = 5;
            this.nudRangeStep.ThousandsSeparator = true;
            this.nudRangeStep.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudRangeStep.ValueChanged += new System.EventHandler(this.nudScan_ValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 70);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 13);
            this.label25.TabIndex = 4;
            this.label25.Text = "Step";
            // 
            // nudRangeMax
            // 
            this.nudRangeMax.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudRangeMax.Location = new System.Drawing.Point(38, 46);
            this.nudRangeMax.Margin = new System.Windows.Forms.Padding(2);
            this.nudRangeMax.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudRangeMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRangeMax.Name = "nudRangeMax";
            this.nudRangeMax.Size = new System.Drawing.Size(46, 20);
            this.nudRangeMax.TabIndex = 3;
            this.nudRangeMax.ThousandsSeparator = true;
            this.nudRangeMax.Value = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.nudRangeMax.ValueChanged += new System.EventHandler(this.nudScan_ValueChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 47);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(27, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Max";
            // 
            // nudRangeMin
            // 
            this.nudRangeMin.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudRangeMin.Location = new System.Drawing.Point(38, 23);
            this.nudRangeMin.Margin = new System.Windows.Forms.Padding(2);
            this.nudRangeMin.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudRangeMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRangeMin.Name = "nudRangeMin";
            this.nudRangeMin.Size = new System.Drawing.Size(46, 20);
            this.nudRangeMin.TabIndex = 1;
            this.nudRangeMin.ThousandsSeparator = true;
            this.nudRangeMin.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudRangeMin.ValueChanged += new System.EventHandler(this.nudScan_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 24);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(24, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Min";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.l_vWindPts);
            this.groupBox6.Controls.Add(this.nudvWindStep);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.nudvWindMax);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.nudvWindMin);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Location = new System.Drawing.Point(105, 226);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox6.Size = new System.Drawing.Size(88, 114);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Wind Velocity";
            // 
            // l_vWindPts
            // 
            this.l_vWindPts.AutoSize = true;
            this.l_vWindPts.Location = new System.Drawing.Point(4, 90);
            this.l_vWindPts.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_vWindPts.Name = "l_vWindPts";
            this.l_vWindPts.Size = new System.Drawing.Size(25, 13);
            this.l_vWindPts.TabIndex = 7;
            this.l_vWindPts.Text = "Pts:";
            // 
            // nudvWindStep
            // 
            this.nudvWindStep.DecimalPlaces = 2;
            this.nudvWindStep.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudvWindStep.Location = new System.Drawing.Point(37, 70);
            this.nudvWindStep.Margin = new System.Windows.Forms.Padding(2);
            this.nudvWindStep.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudvWindStep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudvWindStep.Name = "nudvWindStep";
            this.nudvWindStep.Size = new System.Drawing.Size(46, 20);
            this.nudvWindStep.TabIndex = 5;
            this.nudvWindStep.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudvWindStep.ValueChanged += new System.EventHandler(this.nudScan_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 70);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Step";
            // 
            // nudvWindMax
            // 
            this.nudvWindMax.DecimalPlaces = 2;
            this.nudvWindMax.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudvWindMax.Location = new System.Drawing.Point(38, 46);
            this.nudvWindMax.Margin = new System.Windows.Forms.Padding(2);
            this.nudvWindMax.Name = "nudvWindMax";
            this.nudvWindMax.Size = new System.Drawing.Size(46, 20);
            this.nudvWindMax.TabIndex = 3;
            this.nudvWindMax.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudvWindMax.ValueChanged += new System.EventHandler(this.nudScan_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 47);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Max";
            // 
            // nudvWindMin
            // 
            this.nudvWindMin.DecimalPlaces = 2;
            this.nudvWindMin.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudvWindMin.Location = new System.Drawing.Point(38, 23);
            this.nudvWindMin.Margin = new System.Windows.Forms.Padding(2);
            this.nudvWindMin.Name = "nudvWindMin";
            this.nudvWindMin.Size = new System.Drawing.Size(46, 20);
            this.nudvWindMin.TabIndex = 1;
            this.nudvWindMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudvWindMin.ValueChanged += new System.EventHandler(this.nudScan_ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 24);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Min";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.l_Log10Cn2Pts);
            this.groupBox3.Controls.Add(this.nudLog10Cn2Step);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.nudLog10Cn2Max);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.nudLog10Cn2Min);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(12, 226);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(88, 114);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Log10(Cn2)";
            // 
            // l_Log10Cn2Pts
            // 
            this.l_Log10Cn2Pts.AutoSize = true;
            this.l_Log10Cn2Pts.Location = new System.Drawing.Point(4, 90);
            this.l_Log10Cn2Pts.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.l_Log10Cn2Pts.Name = "l_Log10Cn2Pts";
            this.l_Log10Cn2Pts.Size = new System.Drawing.Size(25, 13);
            this.l_Log10Cn2Pts.TabIndex = 6;
            this.l_Log10Cn2Pts.Text = "Pts:";
            // 
            // nudLog10Cn2Step
            // 
            this.nudLog10Cn2Step.DecimalPlaces = 2;
            this.nudLog10Cn2Step.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudLog10Cn2Step.Location = new System.Drawing.Point(37, 70);
            this.nudLog10Cn2Step.Margin = new System.Windows.Forms.Padding(2);
            this.nudLog10Cn2Step.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLog10Cn2Step.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLog10Cn2Step.Name = "nudLog10Cn2Step";
            this.nudLog10Cn2Step.Size = new System.Drawing.Size(46, 20);
            this.nudLog10Cn2Step.TabIndex = 5;
            this.nudLog10Cn2Step.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudLog10Cn2Step.ValueChanged += new System.EventHandler(this.nudScan_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 70);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Step";
            // 
            // nudLog10Cn2Max
            // 
            this.nudLog10Cn2Max.DecimalPlaces = 2;
            this.nudLog10Cn2Max.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudLog10Cn2Max.Location = new System.Drawing.Point(38, 46);
            this.nudLog10Cn2Max.Margin = new System.Windows.Forms.Padding(2);
            this.nudLog10Cn2Max.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            -2147483648});
            this.nudLog10Cn2Max.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.nudLog10Cn2Max.Name = "nudLog10Cn2Max";
            this.nudLog10Cn2Max.Size = new System.Drawing.Size(46, 20);
            this.nudLog10Cn2Max.TabIndex = 3;
            this.nudLog10Cn2Max.Value = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.nudLog10Cn2Max.ValueChanged += new System.EventHandler(this.nudScan_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 47);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Max";
            // 
            // nudLog10Cn2Min
            // 
            this.nudLog10Cn2Min.DecimalPlaces = 2;
            this.nudLog10Cn2Min.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudLog10Cn2Min.Location = new System.Drawing.Point(38, 23);
            this.nudLog10Cn2Min.Margin = new System.Windows.Forms.Padding(2);
            this.nudLog10Cn2Min.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            -2147483648});
            this.nudLog10Cn2Min.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.nudLog10Cn2Min.Name = "nudLog10Cn2Min";
            this.nudLog10Cn2Min.Size = new System.Drawing.Size(46, 20);
            this.nudLog10Cn2Min.TabIndex = 1;
            this.nudLog10Cn2Min.Value = new decimal(new int[] {
            16,
            0,
            0,
            -2147483648});
            this.nudLog10Cn2Min.ValueChanged += new System.EventHandler(this.nudScan_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 24);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Min";
            // 
            // btnGenPerformMaps_Cn2_Range
            // 
            this.btnGenPerformMaps_Cn2_Range.Location = new System.Drawing.Point(7, 196);
            this.btnGenPerformMaps_Cn2_Range.Margin = new System.Windows.Forms.Padding(2);
            this.btnGenPerformMaps_Cn2_Range.Name = "btnGenPerformMaps_Cn2_Range";
            this.btnGenPerformMaps_Cn2_Range.Size = new System.Drawing.Size(229, 22);
            this.btnGenPerformMaps_Cn2_Range.TabIndex = 2;
            this.btnGenPerformMaps_Cn2_Range.Text = "Generate Performance Maps (Cn2 && Range)";
            this.btnGenPerformMaps_Cn2_Range.UseVisualStyleBackColor = true;
            this.btnGenPerformMaps_Cn2_Range.Click += new System.EventHandler(this.btnGenPerformMaps_Cn2_Range_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 3);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(146, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Miscellaneous Functions";
            // 
            // btnGenPerformMaps
            // 
            this.btnGenPerformMaps.Location = new System.Drawing.Point(7, 170);
            this.btnGenPerformMaps.Margin = new System.Windows.Forms.Padding(2);
            this.btnGenPerformMaps.Name = "btnGenPerformMaps";
            this.btnGenPerformMaps.Size = new System.Drawing.Size(229, 22);
            this.btnGenPerformMaps.TabIndex = 0;
            this.btnGenPerformMaps.Text = "Generate Performance Maps (Cn2 && vWind)";
            this.btnGenPerformMaps.UseVisualStyleBackColor = true;
            this.btnGenPerformMaps.Click += new System.EventHandler(this.btnGenPerformMaps_Click);
            // 
            // zgcTilt
            // 
            this.zgcTilt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgcTilt.Location = new System.Drawing.Point(3, 3);
            this.zgcTilt.Margin = new System.Windows.Forms.Padding(4);
            this.zgcTilt.Name = "zgcTilt";
            this.zgcTilt.ScrollGrace = 0D;
            this.zgcTilt.ScrollMaxX = 0D;
            this.zgcTilt.ScrollMaxY = 0D;
            this.zgcTilt.ScrollMaxY2 = 0D;
            this.zgcTilt.ScrollMinX = 0D;
            this.zgcTilt.ScrollMinY = 0D;
            this.zgcTilt.ScrollMinY2 = 0D;
            this.zgcTilt.Size = new System.Drawing.Size(613, 560);
            this.zgcTilt.TabIndex = 0;
            this.zgcTilt.UseExtendedPrintDialog = true;
            // 
            // zgcAO
            // 
            this.zgcAO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgcAO.Location = new System.Drawing.Point(3, 3);
            this.zgcAO.Margin = new System.Windows.Forms.Padding(4);
            this.zgcAO.Name = "zgcAO";
            this.zgcAO.ScrollGrace = 0D;
            this.zgcAO.ScrollMaxX = 0D;
            this.zgcAO.ScrollMaxY = 0D;
            this.zgcAO.ScrollMaxY2 = 0D;
            this.zgcAO.ScrollMinX = 0D;
            this.zgcAO.ScrollMinY = 0D;
            this.zgcAO.ScrollMinY2 = 0D;
            this.zgcAO.Size = new System.Drawing.Size(613, 560);
            this.zgcAO.TabIndex = 0;
            this.zgcAO.UseExtendedPrintDialog = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(6, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(115, 56);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 31;
            this.pictureBox3.TabStop = false;
            // 
            // zgcDebugPlot
            // 
            this.zgcDebugPlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgcDebugPlot.Location = new System.Drawing.Point(3, 3);
            this.zgcDebugPlot.Margin = new System.Windows.Forms.Padding(4);
            this.zgcDebugPlot.Name = "zgcDebugPlot";
            this.zgcDebugPlot.ScrollGrace = 0D;
            this.zgcDebugPlot.ScrollMaxX = 0D;
            this.zgcDebugPlot.ScrollMaxY = 0D;
            this.zgcDebugPlot.ScrollMaxY2 = 0D;
            this.zgcDebugPlot.ScrollMinX = 0D;
            this.zgcDebugPlot.ScrollMinY = 0D;
            this.zgcDebugPlot.ScrollMinY2 = 0D;
            this.zgcDebugPlot.Size = new System.Drawing.Size(613, 560);
            this.zgcDebugPlot.TabIndex = 0;
            this.zgcDebugPlot.UseExtendedPrintDialog = true;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(387, 6);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(115, 56);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 32;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tbCombinedVariance);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.tbCombinedStrehl);
            this.groupBox7.Location = new System.Drawing.Point(387, 93);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(227, 72);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Conservative Combined Results";
            this.groupBox7.Visible = false;
            // 
            // tbCombinedVariance
            // 
            this.tbCombinedVariance.Location = new System.Drawing.Point(114, 19);
            this.tbCombinedVariance.Name = "tbCombinedVariance";
            this.tbCombinedVariance.Size = new System.Drawing.Size(100, 20);
            this.tbCombinedVariance.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(9, 48);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(84, 13);
            this.label33.TabIndex = 3;
            this.label33.Text = "Combined Strehl";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(9, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(99, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Combined Variance";
            // 
            // tbCombinedStrehl
            // 
            this.tbCombinedStrehl.Location = new System.Drawing.Point(114, 45);
            this.tbCombinedStrehl.Name = "tbCombinedStrehl";
            this.tbCombinedStrehl.Size = new System.Drawing.Size(100, 20);
            this.tbCombinedStrehl.TabIndex = 2;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer4.Size = new System.Drawing.Size(1039, 592);
            this.splitContainer4.SplitterDistance = 408;
            this.splitContainer4.TabIndex = 1;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tpEngagement);
            this.tabControl2.Controls.Add(this.tpTiltResults);
            this.tabControl2.Controls.Add(this.tpAOResults);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tpResults);
            this.tabControl2.Controls.Add(this.tpSummary);
            this.tabControl2.Controls.Add(this.tpMap);
            this.tabControl2.Controls.Add(this.tpMapInput);
            this.tabControl2.Controls.Add(this.tpScanResults);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(627, 592);
            this.tabControl2.TabIndex = 0;
            // 
            // tpEngagement
            // 
            this.tpEngagement.Controls.Add(this.zgEngagement);
            this.tpEngagement.Location = new System.Drawing.Point(4, 22);
            this.tpEngagement.Name = "tpEngagement";
            this.tpEngagement.Padding = new System.Windows.Forms.Padding(3);
            this.tpEngagement.Size = new System.Drawing.Size(619, 566);
            this.tpEngagement.TabIndex = 0;
            this.tpEngagement.Text = "Engagement";
            this.tpEngagement.UseVisualStyleBackColor = true;
            // 
            // zgEngagement
            // 
            this.zgEngagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgEngagement.Location = new System.Drawing.Point(3, 3);
            this.zgEngagement.Margin = new System.Windows.Forms.Padding(4);
            this.zgEngagement.Name = "zgEngagement";
            this.zgEngagement.ScrollGrace = 0D;
            this.zgEngagement.ScrollMaxX = 0D;
            this.zgEngagement.ScrollMaxY = 0D;
            this.zgEngagement.ScrollMaxY2 = 0D;
            this.zgEngagement.ScrollMinX = 0D;
            this.zgEngagement.ScrollMinY = 0D;
            this.zgEngagement.ScrollMinY2 = 0D;
            this.zgEngagement.Size = new System.Drawing.Size(613, 560);
            this.zgEngagement.TabIndex = 1;
            this.zgEngagement.UseExtendedPrintDialog = true;
            // 
            // tpTiltResults
            // 
            this.tpTiltResults.Controls.Add(this.zgcTilt);
            this.tpTiltResults.Location = new System.Drawing.Point(4, 22);
            this.tpTiltResults.Name = "tpTiltResults";
            this.tpTiltResults.Padding = new System.Windows.Forms.Padding(3);
            this.tpTiltResults.Size = new System.Drawing.Size(619, 566);
            this.tpTiltResults.TabIndex = 1;
            this.tpTiltResults.Text = "Tilt";
            this.tpTiltResults.UseVisualStyleBackColor = true;
            // 
            // tpAOResults
            // 
            this.tpAOResults.Controls.Add(this.zgcAO);
            this.tpAOResults.Location = new System.Drawing.Point(4, 22);
            this.tpAOResults.Name = "tpAOResults";
            this.tpAOResults.Padding = new System.Windows.Forms.Padding(3);
            this.tpAOResults.Size = new System.Drawing.Size(619, 566);
            this.tpAOResults.TabIndex = 2;
            this.tpAOResults.Text = "AO";
            this.tpAOResults.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pictureBox3);
            this.tabPage3.Controls.Add(this.zgcDebugPlot);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(619, 566);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "Wind";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tpResults
            // 
            this.tpResults.Controls.Add(this.lvResults);
            this.tpResults.Controls.Add(this.pictureBox5);
            this.tpResults.Controls.Add(this.groupBox7);
            this.tpResults.Location = new System.Drawing.Point(4, 22);
            this.tpResults.Name = "tpResults";
            this.tpResults.Padding = new System.Windows.Forms.Padding(3);
            this.tpResults.Size = new System.Drawing.Size(619, 566);
            this.tpResults.TabIndex = 4;
            this.tpResults.Text = "Results";
            this.tpResults.UseVisualStyleBackColor = true;
            // 
            // lvResults
            // 
            this.lvResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvResults.GridLines = true;
            this.lvResults.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvResults.HideSelection = false;
            this.lvResults.Location = new System.Drawing.Point(3, 3);
            this.lvResults.Name = "lvResults";
            this.lvResults.Size = new System.Drawing.Size(613, 560);
            this.lvResults.TabIndex = 34;
            this.lvResults.UseCompatibleStateImageBehavior = false;
            this.lvResults.View = System.Windows.Forms.View.Details;
            this.lvResults.SelectedIndexChanged += new System.EventHandler(this.lvResults_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Property";
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 67;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Notes";
            this.columnHeader3.Width = 500;
            // 
            // tpSummary
            // 
            this.tpSummary.Controls.Add(this.splitContainer1);
            this.tpSummary.Location = new System.Drawing.Point(4, 22);
            this.tpSummary.Margin = new System.Windows.Forms.Padding(2);
            this.tpSummary.Name = "tpSummary";
            this.tpSummary.Padding = new System.Windows.Forms.Padding(2);
            this.tpSummary.Size = new System.Drawing.Size(619, 566);
            this.tpSummary.TabIndex = 5;
            this.tpSummary.Text = "Graphical Summary";
            this.tpSummary.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 2);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.nudDr0RatioMaximum);
            this.splitContainer1.Panel1.Controls.Add(this.label77);
            this.splitContainer1.Panel1.Controls.Add(this.nudRytovMaximum);
            this.splitContainer1.Panel1.Controls.Add(this.label76);
            this.splitContainer1.Panel1.Controls.Add(this.nudDLIsoplanaticRatioMaximum);
            this.splitContainer1.Panel1.Controls.Add(this.label75);
            this.splitContainer1.Panel1.Controls.Add(this.nudGreenwoodFreqMaximum);
            this.splitContainer1.Panel1.Controls.Add(this.label74);
            this.splitContainer1.Panel1.Controls.Add(this.nudTiltFreqMaximum);
            this.splitContainer1.Panel1.Controls.Add(this.label73);
            this.splitContainer1.Panel1.Controls.Add(this.label72);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.zgcSummary);
            this.splitContainer1.Panel2.Controls.Add(this.pbSummary);
            this.splitContainer1.Size = new System.Drawing.Size(615, 562);
            this.splitContainer1.SplitterDistance = 54;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 2;
            // 
            // nudDr0RatioMaximum
            // 
            this.nudDr0RatioMaximum.DecimalPlaces = 6;
            this.nudDr0RatioMaximum.Location = new System.Drawing.Point(388, 33);
            this.nudDr0RatioMaximum.Margin = new System.Windows.Forms.Padding(2);
            this.nudDr0RatioMaximum.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudDr0RatioMaximum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudDr0RatioMaximum.Name = "nudDr0RatioMaximum";
            this.nudDr0RatioMaximum.Size = new System.Drawing.Size(90, 20);
            this.nudDr0RatioMaximum.TabIndex = 10;
            this.nudDr0RatioMaximum.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudDr0RatioMaximum.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(386, 17);
            this.label77.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(32, 13);
            this.label77.TabIndex = 9;
            this.label77.Text = "D/r0 ";
            // 
            // nudRytovMaximum
            // 
            this.nudRytovMaximum.DecimalPlaces = 6;
            this.nudRytovMaximum.Location = new System.Drawing.Point(294, 33);
            this.nudRytovMaximum.Margin = new System.Windows.Forms.Padding(2);
            this.nudRytovMaximum.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudRytovMaximum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudRytovMaximum.Name = "nudRytovMaximum";
            this.nudRytovMaximum.Size = new System.Drawing.Size(90, 20);
            this.nudRytovMaximum.TabIndex = 8;
            this.nudRytovMaximum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRytovMaximum.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(292, 17);
            this.label76.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(35, 13);
            this.label76.TabIndex = 7;
            this.label76.Text = "Rytov";
            // 
            // nudDLIsoplanaticRatioMaximum
            // 
            this.nudDLIsoplanaticRatioMaximum.DecimalPlaces = 6;
            this.nudDLIsoplanaticRatioMaximum.Location = new System.Drawing.Point(190, 33);
            this.nudDLIsoplanaticRatioMaximum.Margin = new System.Windows.Forms.Padding(2);
            this.nudDLIsoplanaticRatioMaximum.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudDLIsoplanaticRatioMaximum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudDLIsoplanaticRatioMaximum.Name = "nudDLIsoplanaticRatioMaximum";
            this.nudDLIsoplanaticRatioMaximum.Size = new System.Drawing.Size(90, 20);
            this.nudDLIsoplanaticRatioMaximum.TabIndex = 6;
            this.nudDLIsoplanaticRatioMaximum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDLIsoplanaticRatioMaximum.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(188, 17);
            this.label75.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(105, 13);
            this.label75.TabIndex = 5;
            this.label75.Text = "DL/Isoplanatic Ratio";
            // 
            // nudGreenwoodFreqMaximum
            // 
            this.nudGreenwoodFreqMaximum.DecimalPlaces = 6;
            this.nudGreenwoodFreqMaximum.Location = new System.Drawing.Point(98, 33);
            this.nudGreenwoodFreqMaximum.Margin = new System.Windows.Forms.Padding(2);
            this.nudGreenwoodFreqMaximum.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudGreenwoodFreqMaximum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudGreenwoodFreqMaximum.Name = "nudGreenwoodFreqMaximum";
            this.nudGreenwoodFreqMaximum.Size = new System.Drawing.Size(90, 20);
            this.nudGreenwoodFreqMaximum.TabIndex = 4;
            this.nudGreenwoodFreqMaximum.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudGreenwoodFreqMaximum.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(95, 17);
            this.label74.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(89, 13);
            this.label74.TabIndex = 3;
            this.label74.Text = "Greenwood Freq.";
            // 
            // nudTiltFreqMaximum
            // 
            this.nudTiltFreqMaximum.DecimalPlaces = 6;
            this.nudTiltFreqMaximum.Location = new System.Drawing.Point(4, 33);
            this.nudTiltFreqMaximum.Margin = new System.Windows.Forms.Padding(2);
            this.nudTiltFreqMaximum.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudTiltFreqMaximum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudTiltFreqMaximum.Name = "nudTiltFreqMaximum";
            this.nudTiltFreqMaximum.Size = new System.Drawing.Size(90, 20);
            this.nudTiltFreqMaximum.TabIndex = 2;
            this.nudTiltFreqMaximum.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudTiltFreqMaximum.ValueChanged += new System.EventHandler(this.EngagementCalc);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(2, 17);
            this.label73.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(48, 13);
            this.label73.TabIndex = 1;
            this.label73.Text = "Tilt Freq.";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(2, 3);
            this.label72.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(49, 13);
            this.label72.TabIndex = 0;
            this.label72.Text = "Maxima";
            // 
            // zgcSummary
            // 
            this.zgcSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgcSummary.Location = new System.Drawing.Point(0, 0);
            this.zgcSummary.Margin = new System.Windows.Forms.Padding(4);
            this.zgcSummary.Name = "zgcSummary";
            this.zgcSummary.ScrollGrace = 0D;
            this.zgcSummary.ScrollMaxX = 0D;
            this.zgcSummary.ScrollMaxY = 0D;
            this.zgcSummary.ScrollMaxY2 = 0D;
            this.zgcSummary.ScrollMinX = 0D;
            this.zgcSummary.ScrollMinY = 0D;
            this.zgcSummary.ScrollMinY2 = 0D;
            this.zgcSummary.Size = new System.Drawing.Size(615, 505);
            this.zgcSummary.TabIndex = 1;
            this.zgcSummary.UseExtendedPrintDialog = true;
            // 
            // pbSummary
            // 
            this.pbSummary.Location = new System.Drawing.Point(-13, 10);
            this.pbSummary.Margin = new System.Windows.Forms.Padding(2);
            this.pbSummary.Name = "pbSummary";
            this.pbSummary.Size = new System.Drawing.Size(71, 53);
            this.pbSummary.TabIndex = 0;
            this.pbSummary.TabStop = false;
            this.pbSummary.Paint += new System.Windows.Forms.PaintEventHandler(this.pbSummary_Paint);
            // 
            // tpMap
            // 
            this.tpMap.Controls.Add(this.splitContainer_EngagementMap);
            this.tpMap.Location = new System.Drawing.Point(4, 22);
            this.tpMap.Margin = new System.Windows.Forms.Padding(2);
            this.tpMap.Name = "tpMap";
            this.tpMap.Padding = new System.Windows.Forms.Padding(2);
            this.tpMap.Size = new System.Drawing.Size(619, 566);
            this.tpMap.TabIndex = 6;
            this.tpMap.Text = "Engagement Map";
            this.tpMap.UseVisualStyleBackColor = true;
            // 
            // splitContainer_EngagementMap
            // 
            this.splitContainer_EngagementMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_EngagementMap.Location = new System.Drawing.Point(2, 2);
            this.splitContainer_EngagementMap.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer_EngagementMap.Name = "splitContainer_EngagementMap";
            this.splitContainer_EngagementMap.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_EngagementMap.Panel1
            // 
            this.splitContainer_EngagementMap.Panel1.Controls.Add(this.zgcPathHeight);
            // 
            // splitContainer_EngagementMap.Panel2
            // 
            this.splitContainer_EngagementMap.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer_EngagementMap.Size = new System.Drawing.Size(615, 562);
            this.splitContainer_EngagementMap.SplitterDistance = 265;
            this.splitContainer_EngagementMap.SplitterWidth = 3;
            this.splitContainer_EngagementMap.TabIndex = 1;
            // 
            // zgcPathHeight
            // 
            this.zgcPathHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgcPathHeight.Location = new System.Drawing.Point(0, 0);
            this.zgcPathHeight.Margin = new System.Windows.Forms.Padding(4);
            this.zgcPathHeight.Name = "zgcPathHeight";
            this.zgcPathHeight.ScrollGrace = 0D;
            this.zgcPathHeight.ScrollMaxX = 0D;
            this.zgcPathHeight.ScrollMaxY = 0D;
            this.zgcPathHeight.ScrollMaxY2 = 0D;
            this.zgcPathHeight.ScrollMinX = 0D;
            this.zgcPathHeight.ScrollMinY = 0D;
            this.zgcPathHeight.ScrollMinY2 = 0D;
            this.zgcPathHeight.Size = new System.Drawing.Size(615, 265);
            this.zgcPathHeight.TabIndex = 2;
            this.zgcPathHeight.UseExtendedPrintDialog = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(2);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(15, 16);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(615, 294);
            this.webBrowser1.TabIndex = 0;
            // 
            // tpMapInput
            // 
            this.tpMapInput.Controls.Add(this.cwbMap);
            this.tpMapInput.Controls.Add(this.webBrowser2);
            this.tpMapInput.Location = new System.Drawing.Point(4, 22);
            this.tpMapInput.Margin = new System.Windows.Forms.Padding(2);
            this.tpMapInput.Name = "tpMapInput";
            this.tpMapInput.Padding = new System.Windows.Forms.Padding(2);
            this.tpMapInput.Size = new System.Drawing.Size(619, 566);
            this.tpMapInput.TabIndex = 7;
            this.tpMapInput.Text = "Map Coordinates";
            this.tpMapInput.UseVisualStyleBackColor = true;
            // 
            // cwbMap
            // 
            this.cwbMap.ActivateBrowserOnCreation = false;
            this.cwbMap.Location = new System.Drawing.Point(255, 225);
            this.cwbMap.Name = "cwbMap";
            this.cwbMap.Size = new System.Drawing.Size(362, 339);
            this.cwbMap.TabIndex = 2;
            this.cwbMap.Visible = false;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new System.Drawing.Point(4, 8);
            this.webBrowser2.Margin = new System.Windows.Forms.Padding(2);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(15, 16);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(608, 457);
            this.webBrowser2.TabIndex = 0;
            this.webBrowser2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser2_DocumentCompleted);
            // 
            // tpScanResults
            // 
            this.tpScanResults.Controls.Add(this.zgcScan);
            this.tpScanResults.Location = new System.Drawing.Point(4, 22);
            this.tpScanResults.Margin = new System.Windows.Forms.Padding(2);
            this.tpScanResults.Name = "tpScanResults";
            this.tpScanResults.Padding = new System.Windows.Forms.Padding(2);
            this.tpScanResults.Size = new System.Drawing.Size(619, 566);
            this.tpScanResults.TabIndex = 8;
            this.tpScanResults.Text = "Scan Results";
            this.tpScanResults.UseVisualStyleBackColor = true;
            // 
            // zgcScan
            // 
            this.zgcScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgcScan.Location = new System.Drawing.Point(2, 2);
            this.zgcScan.Margin = new System.Windows.Forms.Padding(4);
            this.zgcScan.Name = "zgcScan";
            this.zgcScan.ScrollGrace = 0D;
            this.zgcScan.ScrollMaxX = 0D;
            this.zgcScan.ScrollMaxY = 0D;
            this.zgcScan.ScrollMaxY2 = 0D;
            this.zgcScan.ScrollMinX = 0D;
            this.zgcScan.ScrollMinY = 0D;
            this.zgcScan.ScrollMinY2 = 0D;
            this.zgcScan.Size = new System.Drawing.Size(615, 562);
            this.zgcScan.TabIndex = 2;
            this.zgcScan.UseExtendedPrintDialog = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 592);
            this.Controls.Add(this.splitContainer4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "BC Scaling Law, (c) 2011-12 Sample Labs, LLC (BETA)";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tpEngagementDefinition.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUncompJitterPlatform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLaserBQ_M2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLaserPower)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZenithAngleDegrees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWavelengthNM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetAltitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlatformAltitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDap)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAtmMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCn2Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHELDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlatformDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlatformVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWindVelocity)).EndInit();
            this.tpTilt.ResumeLayout(false);
            this.tpTilt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTiltBandwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWFSTargetReflectivity_percent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWFSPixelNoise_e)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWFS_QE_percent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWFS_BILEnergyPerPulse_uJ)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNsaPerAct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKappa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAOBandwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tpRadiometry.ResumeLayout(false);
            this.tpRadiometry.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTXLossSF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSidecarApertureDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIlluminatorLaserBQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPathLoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetReflectivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRXLossSF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntegrationTimeUS)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPixelsPerSpot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetSNR)).EndInit();
            this.tpConversions.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMicroRads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRadians)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDegrees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudArcMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudArcSeconds)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudF)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeconds)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFeet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMeters)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMilesPerHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMetersPerSecond)).EndInit();
            this.tpInputMap.ResumeLayout(false);
            this.tpInputMap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMapZoomLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tpMisc.ResumeLayout(false);
            this.tpMisc.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudScanSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScanMaxSF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudScanMinSF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntegrationSteps)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMin)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudvWindStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudvWindMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudvWindMin)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLog10Cn2Step)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLog10Cn2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLog10Cn2Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tpEngagement.ResumeLayout(false);
            this.tpTiltResults.ResumeLayout(false);
            this.tpAOResults.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tpResults.ResumeLayout(false);
            this.tpSummary.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDr0RatioMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRytovMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDLIsoplanaticRatioMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGreenwoodFreqMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTiltFreqMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSummary)).EndInit();
            this.tpMap.ResumeLayout(false);
            this.splitContainer_EngagementMap.Panel1.ResumeLayout(false);
            this.splitContainer_EngagementMap.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_EngagementMap)).EndInit();
            this.splitContainer_EngagementMap.ResumeLayout(false);
            this.tpMapInput.ResumeLayout(false);
            this.tpScanResults.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
