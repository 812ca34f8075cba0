namespace MellaZa.Forms {
    partial class FrmExamModify_Auto {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.kpNewExam = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.clcbbExamTypes = new CL.Control.CLComboBox();
            this.btnCalRandCount = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txbRandCount = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.clcbbCourses = new CL.Control.CLComboBox();
            this.clCheckBoxAnswerManual = new CL.Control.CLCheckBox();
            this.clCheckBoxJudgeAuto = new CL.Control.CLCheckBox();
            this.clCheckBoxAutoSelectWrongSubjects = new CL.Control.CLCheckBox();
            this.clCheckBoxAutoReview = new CL.Control.CLCheckBox();
            this.clCheckBoxNeedQuestionAnswerAllCorrect = new CL.Control.CLCheckBox();
            this.txbExamTime = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.clRadioButtonRandTime = new CL.Control.CLRadioButton();
            this.clRadioButtonRandCount = new CL.Control.CLRadioButton();
            this.clRadioButtonLimitTime = new CL.Control.CLRadioButton();
            this.clcbbSubjectTypes = new CL.Control.CLComboBox();
            this.clCheckBoxAnswerAutoSelect = new CL.Control.CLCheckBox();
            this.clCheckBoxNeedShowCorrectAnswer = new CL.Control.CLCheckBox();
            this.clCheckBoxAdaptionCorrectRate = new CL.Control.CLCheckBox();
            this.clcbbCorrectRate = new CL.Control.CLComboBox();
            this.txbParam = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnDeleteParam = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddParam = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMore = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txbSubjectCount = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txbName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mi_DGVExam = new CL.Control.CLDGV();
            this.cl_DGVSubjectsInCat = new CL.Control.CLDGV();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnRefreshList = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDeleteExam = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnModifyExam = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddExam = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnModifyCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnModifyOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.MyTimer = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.flowLayoutPanel_ModifyButton = new System.Windows.Forms.FlowLayoutPanel();
            this.mi_TableLayoutNewPaper = new System.Windows.Forms.TableLayoutPanel();
            this.mi_TableLayoutPaperCourse = new System.Windows.Forms.TableLayoutPanel();
            this.mi_TableLayoutPaperScore = new System.Windows.Forms.TableLayoutPanel();
            this.mi_TableLayoutPaperStudy = new System.Windows.Forms.TableLayoutPanel();
            this.mi_TableLayoutSubjectsInExam = new System.Windows.Forms.TableLayoutPanel();
            this.mi_TableLayoutSubjectsInCat = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnShowStatistic = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnShowSubjects = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tableLayoutPanel_SubjectsInExam = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_SubjectsInCat = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kpNewExam)).BeginInit();
            this.kpNewExam.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel_ModifyButton.SuspendLayout();
            this.mi_TableLayoutNewPaper.SuspendLayout();
            this.mi_TableLayoutPaperCourse.SuspendLayout();
            this.mi_TableLayoutPaperScore.SuspendLayout();
            this.mi_TableLayoutPaperStudy.SuspendLayout();
            this.mi_TableLayoutSubjectsInExam.SuspendLayout();
            this.mi_TableLayoutSubjectsInCat.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel_SubjectsInExam.SuspendLayout();
            this.tableLayoutPanel_SubjectsInCat.SuspendLayout();
            this.SuspendLayout();
            // 
            // kpNewExam
            // 
            this.kpNewExam.Controls.Add(this.tableLayoutPanel_SubjectsInCat);
            this.kpNewExam.Controls.Add(this.tableLayoutPanel_SubjectsInExam);
            this.kpNewExam.Controls.Add(this.flowLayoutPanel2);
            this.kpNewExam.Controls.Add(this.mi_TableLayoutSubjectsInCat);
            this.kpNewExam.Controls.Add(this.mi_TableLayoutSubjectsInExam);
            this.kpNewExam.Controls.Add(this.mi_TableLayoutPaperStudy);
            this.kpNewExam.Controls.Add(this.mi_TableLayoutPaperScore);
            this.kpNewExam.Controls.Add(this.mi_TableLayoutPaperCourse);
            this.kpNewExam.Controls.Add(this.mi_TableLayoutNewPaper);
            this.kpNewExam.Controls.Add(this.flowLayoutPanel_ModifyButton);
            this.kpNewExam.Controls.Add(this.tableLayoutPanel7);
            this.kpNewExam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kpNewExam.Location = new System.Drawing.Point(0, 0);
            this.kpNewExam.Name = "kpNewExam";
            this.kpNewExam.Size = new System.Drawing.Size(1274, 675);
            this.kpNewExam.TabIndex = 8;
            // 
            // clcbbExamTypes
            // 
            this.clcbbExamTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clcbbExamTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clcbbExamTypes.FormattingEnabled = true;
            this.clcbbExamTypes.Location = new System.Drawing.Point(73, 4);
            this.clcbbExamTypes.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.clcbbExamTypes.Name = "clcbbExamTypes";
            this.clcbbExamTypes.Size = new System.Drawing.Size(208, 23);
            this.clcbbExamTypes.TabIndex = 17;
            // 
            // btnCalRandCount
            // 
            this.btnCalRandCount.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnCalRandCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCalRandCount.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnCalRandCount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCalRandCount.Location = new System.Drawing.Point(335, 6);
            this.btnCalRandCount.Margin = new System.Windows.Forms.Padding(3, 2, 2, 3);
            this.btnCalRandCount.Name = "btnCalRandCount";
            this.btnCalRandCount.Size = new System.Drawing.Size(37, 22);
            this.btnCalRandCount.TabIndex = 35;
            this.btnCalRandCount.Values.Text = "...";
            this.btnCalRandCount.Click += new System.EventHandler(this.btnCalRandCount_Click);
            // 
            // txbRandCount
            // 
            this.txbRandCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbRandCount.Location = new System.Drawing.Point(154, 6);
            this.txbRandCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.txbRandCount.MaxLength = 500;
            this.txbRandCount.Name = "txbRandCount";
            this.txbRandCount.Size = new System.Drawing.Size(177, 22);
            this.txbRandCount.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txbRandCount.TabIndex = 26;
            this.txbRandCount.MouseLeave += new System.EventHandler(this.txbRandCount_MouseLeave);
            // 
            // clcbbCourses
            // 
            this.clcbbCourses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clcbbCourses.FormattingEnabled = true;
            this.clcbbCourses.Location = new System.Drawing.Point(73, 3);
            this.clcbbCourses.Name = "clcbbCourses";
            this.clcbbCourses.Size = new System.Drawing.Size(298, 23);
            this.clcbbCourses.TabIndex = 17;
            // 
            // clCheckBoxAnswerManual
            // 
            this.clCheckBoxAnswerManual.Dock = System.Windows.Forms.DockStyle.Left;
            this.clCheckBoxAnswerManual.Location = new System.Drawing.Point(3, 3);
            this.clCheckBoxAnswerManual.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.clCheckBoxAnswerManual.Name = "clCheckBoxAnswerManual";
            this.clCheckBoxAnswerManual.Size = new System.Drawing.Size(144, 23);
            this.clCheckBoxAnswerManual.TabIndex = 24;
            this.clCheckBoxAnswerManual.Values.Text = "模式2：手动评分";
            this.clCheckBoxAnswerManual.CheckedChanged += new System.EventHandler(this.clCheckBoxAnswerManual_CheckedChanged);
            // 
            // clCheckBoxJudgeAuto
            // 
            this.clCheckBoxJudgeAuto.Dock = System.Windows.Forms.DockStyle.Left;
            this.clCheckBoxJudgeAuto.Location = new System.Drawing.Point(439, 3);
            this.clCheckBoxJudgeAuto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.clCheckBoxJudgeAuto.Name = "clCheckBoxJudgeAuto";
            this.clCheckBoxJudgeAuto.Size = new System.Drawing.Size(108, 23);
            this.clCheckBoxJudgeAuto.TabIndex = 42;
            this.clCheckBoxJudgeAuto.Values.Text = "判断题自动评分";
            // 
            // clCheckBoxAutoSelectWrongSubjects
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.clCheckBoxAutoSelectWrongSubjects, 2);
            this.clCheckBoxAutoSelectWrongSubjects.Dock = System.Windows.Forms.DockStyle.Left;
            this.clCheckBoxAutoSelectWrongSubjects.Location = new System.Drawing.Point(3, 555);
            this.clCheckBoxAutoSelectWrongSubjects.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.clCheckBoxAutoSelectWrongSubjects.Name = "clCheckBoxAutoSelectWrongSubjects";
            this.clCheckBoxAutoSelectWrongSubjects.Size = new System.Drawing.Size(136, 23);
            this.clCheckBoxAutoSelectWrongSubjects.TabIndex = 45;
            this.clCheckBoxAutoSelectWrongSubjects.Values.Text = "显示错题本中该科目错题";
            // 
            // clCheckBoxAutoReview
            // 
            this.clCheckBoxAutoReview.Dock = System.Windows.Forms.DockStyle.Left;
            this.clCheckBoxAutoReview.Location = new System.Drawing.Point(153, 3);
            this.clCheckBoxAutoReview.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.clCheckBoxAutoReview.Name = "clCheckBoxAutoReview";
            this.clCheckBoxAutoReview.Size = new System.Drawing.Size(129, 23);
            this.clCheckBoxAutoReview.TabIndex = 25;
            this.clCheckBoxAutoReview.Values.Text = "模式1：自动评分";
            this.clCheckBoxAutoReview.CheckedChanged += new System.EventHandler(this.clCheckBoxAutoReview_CheckedChanged);
            // 
            // clCheckBoxNeedQuestionAnswerAllCorrect
            // 
            this.clCheckBoxNeedQuestionAnswerAllCorrect.Dock = System.Windows.Forms.DockStyle.Left;
            this.clCheckBoxNeedQuestionAnswerAllCorrect.Location = new System.Drawing.Point(285, 3);
            this.clCheckBoxNeedQuestionAnswerAllCorrect.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.clCheckBoxNeedQuestionAnswerAllCorrect.Name = "clCheckBoxNeedQuestionAnswerAllCorrect";
            this.clCheckBoxNeedQuestionAnswerAllCorrect.Size = new System.Drawing.Size(148, 23);
            this.clCheckBoxNeedQuestionAnswerAllCorrect.TabIndex = 41;
            this.clCheckBoxNeedQuestionAnswerAllCorrect.Values.Text = "多选题全答对才算正确";
            // 
            // txbExamTime
            // 
            this.txbExamTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbExamTime.Location = new System.Drawing.Point(153, 3);
            this.txbExamTime.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txbExamTime.Name = "txbExamTime";
            this.txbExamTime.Size = new System.Drawing.Size(81, 23);
            this.txbExamTime.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txbExamTime.TabIndex = 30;
            this.txbExamTime.MouseLeave += new System.EventHandler(this.txbExamTime_MouseLeave);
            // 
            // clRadioButtonRandTime
            // 
            this.clRadioButtonRandTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.clRadioButtonRandTime.Location = new System.Drawing.Point(153, 3);
            this.clRadioButtonRandTime.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.clRadioButtonRandTime.Name = "clRadioButtonRandTime";
            this.clRadioButtonRandTime.Size = new System.Drawing.Size(119, 23);
            this.clRadioButtonRandTime.TabIndex = 29;
            this.clRadioButtonRandTime.Values.Text = "随机考试，时间：";
            this.clRadioButtonRandTime.CheckedChanged += new System.EventHandler(this.clRadioButtonRandTime_CheckedChanged);
            // 
            // clRadioButtonRandCount
            // 
            this.clRadioButtonRandCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.clRadioButtonRandCount.Location = new System.Drawing.Point(3, 3);
            this.clRadioButtonRandCount.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.clRadioButtonRandCount.Name = "clRadioButtonRandCount";
            this.clRadioButtonRandCount.Size = new System.Drawing.Size(144, 23);
            this.clRadioButtonRandCount.TabIndex = 25;
            this.clRadioButtonRandCount.Values.Text = "随机出题，题目数：";
            this.clRadioButtonRandCount.CheckedChanged += new System.EventHandler(this.clRadioButtonRandCount_CheckedChanged);
            // 
            // clRadioButtonLimitTime
            // 
            this.clRadioButtonLimitTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clRadioButtonLimitTime.Location = new System.Drawing.Point(3, 3);
            this.clRadioButtonLimitTime.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.clRadioButtonLimitTime.Name = "clRadioButtonLimitTime";
            this.clRadioButtonLimitTime.Size = new System.Drawing.Size(144, 23);
            this.clRadioButtonLimitTime.TabIndex = 28;
            this.clRadioButtonLimitTime.Values.Text = "限时考试，时间：";
            this.clRadioButtonLimitTime.CheckedChanged += new System.EventHandler(this.clRadioButtonLimitTime_CheckedChanged);
            // 
            // clcbbSubjectTypes
            // 
            this.clcbbSubjectTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clcbbSubjectTypes.FormattingEnabled = true;
            this.clcbbSubjectTypes.Location = new System.Drawing.Point(153, 32);
            this.clcbbSubjectTypes.Name = "clcbbSubjectTypes";
            this.clcbbSubjectTypes.Size = new System.Drawing.Size(177, 23);
            this.clcbbSubjectTypes.TabIndex = 29;
            // 
            // clCheckBoxAnswerAutoSelect
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.clCheckBoxAnswerAutoSelect, 2);
            this.clCheckBoxAnswerAutoSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.clCheckBoxAnswerAutoSelect.Location = new System.Drawing.Point(3, 59);
            this.clCheckBoxAnswerAutoSelect.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.clCheckBoxAnswerAutoSelect.Name = "clCheckBoxAnswerAutoSelect";
            this.clCheckBoxAnswerAutoSelect.Size = new System.Drawing.Size(174, 23);
            this.clCheckBoxAnswerAutoSelect.TabIndex = 27;
            this.clCheckBoxAnswerAutoSelect.Values.Text = "自动评分不足时启用手动评分";
            this.clCheckBoxAnswerAutoSelect.CheckedChanged += new System.EventHandler(this.clCheckBoxAnswerAutoSelect_CheckedChanged);
            // 
            // clCheckBoxNeedShowCorrectAnswer
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.clCheckBoxNeedShowCorrectAnswer, 2);
            this.clCheckBoxNeedShowCorrectAnswer.Dock = System.Windows.Forms.DockStyle.Left;
            this.clCheckBoxNeedShowCorrectAnswer.Location = new System.Drawing.Point(3, 228);
            this.clCheckBoxNeedShowCorrectAnswer.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.clCheckBoxNeedShowCorrectAnswer.Name = "clCheckBoxNeedShowCorrectAnswer";
            this.clCheckBoxNeedShowCorrectAnswer.Size = new System.Drawing.Size(104, 23);
            this.clCheckBoxNeedShowCorrectAnswer.TabIndex = 36;
            this.clCheckBoxNeedShowCorrectAnswer.Values.Text = "显示正确答案";
            // 
            // clCheckBoxAdaptionCorrectRate
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.clCheckBoxAdaptionCorrectRate, 2);
            this.clCheckBoxAdaptionCorrectRate.Dock = System.Windows.Forms.DockStyle.Left;
            this.clCheckBoxAdaptionCorrectRate.Location = new System.Drawing.Point(3, 198);
            this.clCheckBoxAdaptionCorrectRate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.clCheckBoxAdaptionCorrectRate.Name = "clCheckBoxAdaptionCorrectRate";
            this.clCheckBoxAdaptionCorrectRate.Size = new System.Drawing.Size(140, 23);
            this.clCheckBoxAdaptionCorrectRate.TabIndex = 37;
            this.clCheckBoxAdaptionCorrectRate.Values.Text = "题目顺序按照正确率";
            this.clCheckBoxAdaptionCorrectRate.CheckedChanged += new System.EventHandler(this.clCheckBoxAdaptionCorrectRate_CheckedChanged);
            // 
            // clcbbCorrectRate
            // 
            this.clcbbCorrectRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clcbbCorrectRate.FormattingEnabled = true;
            this.clcbbCorrectRate.Location = new System.Drawing.Point(153, 172);
            this.clcbbCorrectRate.Name = "clcbbCorrectRate";
            this.clcbbCorrectRate.Size = new System.Drawing.Size(177, 23);
            this.clcbbCorrectRate.TabIndex = 29;
            // 
            // txbParam
            // 
            this.txbParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbParam.Location = new System.Drawing.Point(154, 43);
            this.txbParam.MaxLength = 50;
            this.txbParam.Multiline = true;
            this.txbParam.Name = "txbParam";
            this.txbParam.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txbParam.Size = new System.Drawing.Size(219, 129);
            this.txbParam.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txbParam.TabIndex = 35;
            this.txbParam.TextChanged += new System.EventHandler(this.txbParam_TextChanged);
            // 
            // btnDeleteParam
            // 
            this.btnDeleteParam.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnDeleteParam.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDeleteParam.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnDeleteParam.Location = new System.Drawing.Point(3, 3);
            this.btnDeleteParam.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btnDeleteParam.Name = "btnDeleteParam";
            this.btnDeleteParam.Size = new System.Drawing.Size(107, 23);
            this.btnDeleteParam.TabIndex = 34;
            this.btnDeleteParam.Values.Text = "删除参数配置";
            this.btnDeleteParam.Click += new System.EventHandler(this.btnDeleteParam_Click);
            // 
            // btnAddParam
            // 
            this.btnAddParam.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAddParam.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddParam.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnAddParam.Location = new System.Drawing.Point(114, 3);
            this.btnAddParam.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.btnAddParam.Name = "btnAddParam";
            this.btnAddParam.Size = new System.Drawing.Size(98, 23);
            this.btnAddParam.TabIndex = 33;
            this.btnAddParam.Values.Text = "添加参数配置";
            this.btnAddParam.Click += new System.EventHandler(this.btnAddParam_Click);
            // 
            // btnMore
            // 
            this.btnMore.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnMore.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMore.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnMore.Location = new System.Drawing.Point(3, 3);
            this.btnMore.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(89, 22);
            this.btnMore.TabIndex = 31;
            this.btnMore.Values.Text = "更多选项";
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // txbSubjectCount
            // 
            this.txbSubjectCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbSubjectCount.Location = new System.Drawing.Point(232, 6);
            this.txbSubjectCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.txbSubjectCount.MaxLength = 6;
            this.txbSubjectCount.Name = "txbSubjectCount";
            this.txbSubjectCount.Size = new System.Drawing.Size(98, 22);
            this.txbSubjectCount.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txbSubjectCount.TabIndex = 21;
            this.txbSubjectCount.MouseLeave += new System.EventHandler(this.txbSubjectCount_MouseLeave);
            // 
            // txbName
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.txbName, 2);
            this.txbName.Dock = System.Windows.Forms.DockStyle.Left;
            this.txbName.Location = new System.Drawing.Point(153, 117);
            this.txbName.MaxLength = 10;
            this.txbName.Name = "txbName";
            this.txbName.Size = new System.Drawing.Size(151, 23);
            this.txbName.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txbName.TabIndex = 13;
            this.txbName.MouseLeave += new System.EventHandler(this.txbName_MouseLeave);
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // mi_DGVExam
            // 
            this.mi_DGVExam.AutoSelectColumnNameOnClick = true;
            this.mi_DGVExam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mi_DGVExam.Location = new System.Drawing.Point(3, 3);
            this.mi_DGVExam.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.mi_DGVExam.Name = "mi_DGVExam";
            this.mi_DGVExam.RightClickChangeCurrentCell = true;
            this.mi_DGVExam.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.mi_DGVExam.RowTemplate.Height = 23;
            this.mi_DGVExam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mi_DGVExam.Size = new System.Drawing.Size(1268, 149);
            this.mi_DGVExam.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.mi_DGVExam.TabIndex = 9;
            this.mi_DGVExam.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mi_DGVExam_CellContentClick);
            this.mi_DGVExam.SelectionChanged += new System.EventHandler(this.mi_DGVExam_SelectionChanged);
            // 
            // cl_DGVSubjectsInCat
            // 
            this.cl_DGVSubjectsInCat.AllowUserToAddRows = false;
            this.cl_DGVSubjectsInCat.AllowUserToDeleteRows = false;
            this.cl_DGVSubjectsInCat.AutoSelectColumnNameOnClick = true;
            this.cl_DGVSubjectsInCat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cl_DGVSubjectsInCat.Location = new System.Drawing.Point(3, 3);
            this.cl_DGVSubjectsInCat.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cl_DGVSubjectsInCat.Name = "cl_DGVSubjectsInCat";
            this.cl_DGVSubjectsInCat.ReadOnly = true;
            this.cl_DGVSubjectsInCat.RightClickChangeCurrentCell = true;
            this.cl_DGVSubjectsInCat.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cl_DGVSubjectsInCat.RowTemplate.Height = 23;
            this.cl_DGVSubjectsInCat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cl_DGVSubjectsInCat.Size = new System.Drawing.Size(664, 225);
            this.cl_DGVSubjectsInCat.StateCommon.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cl_DGVSubjectsInCat.TabIndex = 51;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonLabel8.Font = new System.Drawing.Font("宋体", 10.75F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel8.Location = new System.Drawing.Point(3, 0);
            this.kryptonLabel8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(107, 22);
            this.kryptonLabel8.TabIndex = 50;
            this.kryptonLabel8.Values.Text = "类别包含的科目";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonLabel2.Font = new System.Drawing.Font("宋体", 10.75F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel2.Location = new System.Drawing.Point(3, 0);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(80, 22);
            this.kryptonLabel2.TabIndex = 48;
            this.kryptonLabel2.Values.Text = "试卷统计";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonLabel1.Font = new System.Drawing.Font("宋体", 10.75F, System.Drawing.FontStyle.Bold);
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 0);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(80, 22);
            this.kryptonLabel1.TabIndex = 28;
            this.kryptonLabel1.Values.Text = "试卷学习";
            // 
            // btnRefreshList
            // 
            this.btnRefreshList.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnRefreshList.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRefreshList.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnRefreshList.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefreshList.Location = new System.Drawing.Point(774, 3);
            this.btnRefreshList.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnRefreshList.Name = "btnRefreshList";
            this.btnRefreshList.Size = new System.Drawing.Size(139, 25);
            this.btnRefreshList.TabIndex = 0;
            this.btnRefreshList.Values.Text = "刷新试卷列表";
            this.btnRefreshList.Click += new System.EventHandler(this.btnRefreshList_Click);
            // 
            // btnDeleteExam
            // 
            this.btnDeleteExam.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnDeleteExam.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDeleteExam.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnDeleteExam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteExam.Location = new System.Drawing.Point(132, 3);
            this.btnDeleteExam.Margin = new System.Windows.Forms.Padding(1, 3, 3, 0);
            this.btnDeleteExam.Name = "btnDeleteExam";
            this.btnDeleteExam.Size = new System.Drawing.Size(86, 25);
            this.btnDeleteExam.TabIndex = 20;
            this.btnDeleteExam.Values.Text = "删除试卷";
            this.btnDeleteExam.Click += new System.EventHandler(this.btnDeleteExam_Click);
            // 
            // btnModifyExam
            // 
            this.btnModifyExam.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnModifyExam.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnModifyExam.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnModifyExam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModifyExam.Location = new System.Drawing.Point(55, 3);
            this.btnModifyExam.Margin = new System.Windows.Forms.Padding(1, 3, 3, 0);
            this.btnModifyExam.Name = "btnModifyExam";
            this.btnModifyExam.Size = new System.Drawing.Size(74, 25);
            this.btnModifyExam.TabIndex = 19;
            this.btnModifyExam.Values.Text = "编辑试卷";
            this.btnModifyExam.Click += new System.EventHandler(this.btnModifyExam_Click);
            // 
            // btnAddExam
            // 
            this.btnAddExam.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAddExam.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddExam.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnAddExam.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddExam.Location = new System.Drawing.Point(3, 3);
            this.btnAddExam.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnAddExam.Name = "btnAddExam";
            this.btnAddExam.Size = new System.Drawing.Size(74, 25);
            this.btnAddExam.TabIndex = 18;
            this.btnAddExam.Values.Text = "新建试卷";
            this.btnAddExam.Click += new System.EventHandler(this.FormMenuItemClick);
            // 
            // btnModifyCancel
            // 
            this.btnModifyCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnModifyCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnModifyCancel.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnModifyCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModifyCancel.Location = new System.Drawing.Point(137, 3);
            this.btnModifyCancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnModifyCancel.Name = "btnModifyCancel";
            this.btnModifyCancel.Size = new System.Drawing.Size(74, 25);
            this.btnModifyCancel.TabIndex = 6886;
            this.btnModifyCancel.Values.Text = "取消修改";
            this.btnModifyCancel.Click += new System.EventHandler(this.btnModifyCancel_Click);
            // 
            // btnModifyOK
            // 
            this.btnModifyOK.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnModifyOK.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnModifyOK.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnModifyOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModifyOK.Location = new System.Drawing.Point(61, 3);
            this.btnModifyOK.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnModifyOK.Name = "btnModifyOK";
            this.btnModifyOK.Size = new System.Drawing.Size(70, 25);
            this.btnModifyOK.TabIndex = 6885;
            this.btnModifyOK.Values.Text = "保存试卷";
            this.btnModifyOK.Click += new System.EventHandler(this.btnModifyOK_Click);
            // 
            // MyTimer
            // 
            this.MyTimer.Tick += new System.EventHandler(this.MyTimer_Tick);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 149F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 368F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel7.Controls.Add(this.txbName, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.kryptonLabel7, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.clCheckBoxAdaptionCorrectRate, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.clcbbSubjectTypes, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.clCheckBoxAutoSelectWrongSubjects, 0, 7);
            this.tableLayoutPanel7.Controls.Add(this.clcbbCorrectRate, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.btnMore, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.clRadioButtonRandCount, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.clCheckBoxNeedShowCorrectAnswer, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.clRadioButtonLimitTime, 1, 8);
            this.tableLayoutPanel7.Controls.Add(this.clCheckBoxAnswerAutoSelect, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.btnCalRandCount, 2, 2);
            this.tableLayoutPanel7.Controls.Add(this.txbRandCount, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.txbSubjectCount, 2, 8);
            this.tableLayoutPanel7.Controls.Add(this.clRadioButtonRandTime, 1, 9);
            this.tableLayoutPanel7.Controls.Add(this.clCheckBoxAnswerManual, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.clcbbExamTypes, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.clCheckBoxJudgeAuto, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.clCheckBoxAutoReview, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.clCheckBoxNeedQuestionAnswerAllCorrect, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.flowLayoutPanel_ModifyButton, 0, 10);
            this.tableLayoutPanel7.Controls.Add(this.txbExamTime, 1, 9);
            this.tableLayoutPanel7.Controls.Add(this.kryptonLabel1, 0, 6);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(588, 12);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 11;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(667, 386);
            this.tableLayoutPanel7.TabIndex = 32;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonLabel7.Location = new System.Drawing.Point(3, 114);
            this.kryptonLabel7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(67, 23);
            this.kryptonLabel7.TabIndex = 0;
            this.kryptonLabel7.Values.Text = "试卷名称：";
            // 
            // flowLayoutPanel_ModifyButton
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.flowLayoutPanel_ModifyButton, 3);
            this.flowLayoutPanel_ModifyButton.Controls.Add(this.btnAddExam);
            this.flowLayoutPanel_ModifyButton.Controls.Add(this.btnModifyExam);
            this.flowLayoutPanel_ModifyButton.Controls.Add(this.btnDeleteExam);
            this.flowLayoutPanel_ModifyButton.Controls.Add(this.btnModifyOK);
            this.flowLayoutPanel_ModifyButton.Controls.Add(this.btnModifyCancel);
            this.flowLayoutPanel_ModifyButton.Location = new System.Drawing.Point(3, 363);
            this.flowLayoutPanel_ModifyButton.Name = "flowLayoutPanel_ModifyButton";
            this.flowLayoutPanel_ModifyButton.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flowLayoutPanel_ModifyButton.Size = new System.Drawing.Size(344, 31);
            this.flowLayoutPanel_ModifyButton.TabIndex = 0;
            // 
            // mi_TableLayoutNewPaper
            // 
            this.mi_TableLayoutNewPaper.AutoSize = true;
            this.mi_TableLayoutNewPaper.ColumnCount = 4;
            this.mi_TableLayoutNewPaper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.mi_TableLayoutNewPaper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.mi_TableLayoutNewPaper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.mi_TableLayoutNewPaper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.mi_TableLayoutNewPaper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.mi_TableLayoutNewPaper.Location = new System.Drawing.Point(12, 12);
            this.mi_TableLayoutNewPaper.Name = "mi_TableLayoutNewPaper";
            this.mi_TableLayoutNewPaper.RowCount = 1;
            this.mi_TableLayoutNewPaper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.mi_TableLayoutNewPaper.Size = new System.Drawing.Size(570, 28);
            this.mi_TableLayoutNewPaper.TabIndex = 41;
            // 
            // mi_TableLayoutPaperCourse
            // 
            this.mi_TableLayoutPaperCourse.AutoSize = true;
            this.mi_TableLayoutPaperCourse.ColumnCount = 2;
            this.mi_TableLayoutPaperCourse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.mi_TableLayoutPaperCourse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mi_TableLayoutPaperCourse.Controls.Add(this.kryptonLabel1, 0, 0);
            this.mi_TableLayoutPaperCourse.Location = new System.Drawing.Point(12, 46);
            this.mi_TableLayoutPaperCourse.Name = "mi_TableLayoutPaperCourse";
            this.mi_TableLayoutPaperCourse.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.mi_TableLayoutPaperCourse.RowCount = 1;
            this.mi_TableLayoutPaperCourse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.mi_TableLayoutPaperCourse.Size = new System.Drawing.Size(179, 28);
            this.mi_TableLayoutPaperCourse.TabIndex = 42;
            // 
            // mi_TableLayoutPaperScore
            // 
            this.mi_TableLayoutPaperScore.AutoSize = true;
            this.mi_TableLayoutPaperScore.ColumnCount = 2;
            this.mi_TableLayoutPaperScore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.mi_TableLayoutPaperScore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mi_TableLayoutPaperScore.Controls.Add(this.kryptonLabel2, 0, 0);
            this.mi_TableLayoutPaperScore.Location = new System.Drawing.Point(12, 237);
            this.mi_TableLayoutPaperScore.Name = "mi_TableLayoutPaperScore";
            this.mi_TableLayoutPaperScore.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.mi_TableLayoutPaperScore.RowCount = 1;
            this.mi_TableLayoutPaperScore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.mi_TableLayoutPaperScore.Size = new System.Drawing.Size(179, 28);
            this.mi_TableLayoutPaperScore.TabIndex = 43;
            // 
            // mi_TableLayoutPaperStudy
            // 
            this.mi_TableLayoutPaperStudy.AutoSize = true;
            this.mi_TableLayoutPaperStudy.ColumnCount = 2;
            this.mi_TableLayoutPaperStudy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.mi_TableLayoutPaperStudy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mi_TableLayoutPaperStudy.Controls.Add(this.clCheckBoxAutoSelectWrongSubjects, 0, 1);
            this.mi_TableLayoutPaperStudy.Controls.Add(this.clRadioButtonRandTime, 1, 3);
            this.mi_TableLayoutPaperStudy.Controls.Add(this.clRadioButtonRandCount, 0, 2);
            this.mi_TableLayoutPaperStudy.Controls.Add(this.kryptonLabel2, 0, 0);
            this.mi_TableLayoutPaperStudy.Controls.Add(this.clCheckBoxAnswerAutoSelect, 0, 5);
            this.mi_TableLayoutPaperStudy.Controls.Add(this.clcbbSubjectTypes, 1, 2);
            this.mi_TableLayoutPaperStudy.Controls.Add(this.clCheckBoxAnswerManual, 0, 4);
            this.mi_TableLayoutPaperStudy.Controls.Add(this.clcbbExamTypes, 1, 4);
            this.mi_TableLayoutPaperStudy.Controls.Add(this.clCheckBoxJudgeAuto, 1, 5);
            this.mi_TableLayoutPaperStudy.Controls.Add(this.clCheckBoxAutoReview, 1, 4);
            this.mi_TableLayoutPaperStudy.Controls.Add(this.clCheckBoxNeedQuestionAnswerAllCorrect, 1, 3);
            this.mi_TableLayoutPaperStudy.Location = new System.Drawing.Point(12, 481);
            this.mi_TableLayoutPaperStudy.Name = "mi_TableLayoutPaperStudy";
            this.mi_TableLayoutPaperStudy.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.mi_TableLayoutPaperStudy.RowCount = 6;
            this.mi_TableLayoutPaperStudy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.mi_TableLayoutPaperStudy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.mi_TableLayoutPaperStudy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.mi_TableLayoutPaperStudy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.mi_TableLayoutPaperStudy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mi_TableLayoutPaperStudy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.mi_TableLayoutPaperStudy.Size = new System.Drawing.Size(572, 175);
            this.mi_TableLayoutPaperStudy.TabIndex = 44;
            // 
            // mi_TableLayoutSubjectsInExam
            // 
            this.mi_TableLayoutSubjectsInExam.AutoSize = true;
            this.mi_TableLayoutSubjectsInExam.ColumnCount = 5;
            this.mi_TableLayoutSubjectsInExam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.mi_TableLayoutSubjectsInExam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.mi_TableLayoutSubjectsInExam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.mi_TableLayoutSubjectsInExam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.mi_TableLayoutSubjectsInExam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.mi_TableLayoutSubjectsInExam.Location = new System.Drawing.Point(589, 55);
            this.mi_TableLayoutSubjectsInExam.Name = "mi_TableLayoutSubjectsInExam";
            this.mi_TableLayoutSubjectsInExam.RowCount = 1;
            this.mi_TableLayoutSubjectsInExam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.mi_TableLayoutSubjectsInExam.Size = new System.Drawing.Size(168, 28);
            this.mi_TableLayoutSubjectsInExam.TabIndex = 45;
            // 
            // mi_TableLayoutSubjectsInCat
            // 
            this.mi_TableLayoutSubjectsInCat.AutoSize = true;
            this.mi_TableLayoutSubjectsInCat.ColumnCount = 2;
            this.mi_TableLayoutSubjectsInCat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.mi_TableLayoutSubjectsInCat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mi_TableLayoutSubjectsInCat.Controls.Add(this.kryptonLabel8, 0, 0);
            this.mi_TableLayoutSubjectsInCat.Location = new System.Drawing.Point(13, 364);
            this.mi_TableLayoutSubjectsInCat.Name = "mi_TableLayoutSubjectsInCat";
            this.mi_TableLayoutSubjectsInCat.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.mi_TableLayoutSubjectsInCat.RowCount = 1;
            this.mi_TableLayoutSubjectsInCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.mi_TableLayoutSubjectsInCat.Size = new System.Drawing.Size(219, 28);
            this.mi_TableLayoutSubjectsInCat.TabIndex = 52;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.btnRefreshList);
            this.flowLayoutPanel2.Controls.Add(this.btnShowStatistic);
            this.flowLayoutPanel2.Controls.Add(this.btnShowSubjects);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(12, 15);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(965, 31);
            this.flowLayoutPanel2.TabIndex = 53;
            // 
            // btnShowStatistic
            // 
            this.btnShowStatistic.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnShowStatistic.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnShowStatistic.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnShowStatistic.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowStatistic.Location = new System.Drawing.Point(919, 3);
            this.btnShowStatistic.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnShowStatistic.Name = "btnShowStatistic";
            this.btnShowStatistic.Size = new System.Drawing.Size(23, 25);
            this.btnShowStatistic.TabIndex = 52;
            this.btnShowStatistic.Values.Text = ">";
            this.btnShowStatistic.Click += new System.EventHandler(this.btnShowStatistic_Click);
            // 
            // btnShowSubjects
            // 
            this.btnShowSubjects.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnShowSubjects.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnShowSubjects.Font = new System.Drawing.Font("宋体", 10.75F);
            this.btnShowSubjects.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowSubjects.Location = new System.Drawing.Point(948, 3);
            this.btnShowSubjects.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnShowSubjects.Name = "btnShowSubjects";
            this.btnShowSubjects.Size = new System.Drawing.Size(23, 25);
            this.btnShowSubjects.TabIndex = 53;
            this.btnShowSubjects.Values.Text = ">";
            this.btnShowSubjects.Click += new System.EventHandler(this.btnShowSubjects_Click);
            // 
            // tableLayoutPanel_SubjectsInExam
            // 
            this.tableLayoutPanel_SubjectsInExam.ColumnCount = 2;
            this.tableLayoutPanel_SubjectsInExam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_SubjectsInExam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel_SubjectsInExam.Controls.Add(this.mi_DGVExam, 0, 0);
            this.tableLayoutPanel_SubjectsInExam.Location = new System.Drawing.Point(12, 48);
            this.tableLayoutPanel_SubjectsInExam.Name = "tableLayoutPanel_SubjectsInExam";
            this.tableLayoutPanel_SubjectsInExam.RowCount = 3;
            this.tableLayoutPanel_SubjectsInExam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tableLayoutPanel_SubjectsInExam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel_SubjectsInExam.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_SubjectsInExam.Size = new System.Drawing.Size(1274, 167);
            this.tableLayoutPanel_SubjectsInExam.TabIndex = 54;
            // 
            // tableLayoutPanel_SubjectsInCat
            // 
            this.tableLayoutPanel_SubjectsInCat.ColumnCount = 2;
            this.tableLayoutPanel_SubjectsInCat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_SubjectsInCat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel_SubjectsInCat.Controls.Add(this.cl_DGVSubjectsInCat, 0, 0);
            this.tableLayoutPanel_SubjectsInCat.Location = new System.Drawing.Point(3, 395);
            this.tableLayoutPanel_SubjectsInCat.Name = "tableLayoutPanel_SubjectsInCat";
            this.tableLayoutPanel_SubjectsInCat.RowCount = 5;
            this.tableLayoutPanel_SubjectsInCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 231F));
            this.tableLayoutPanel_SubjectsInCat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel_SubjectsInCat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_SubjectsInCat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_SubjectsInCat.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_SubjectsInCat.Size = new System.Drawing.Size(682, 249);
            this.tableLayoutPanel_SubjectsInCat.TabIndex = 55;
            // 
            // FrmExamModify_Auto
            // 
            this.AcceptButton = this.btnModifyOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1274, 675);
            this.Controls.Add(this.kpNewExam);
            this.Name = "FrmExamModify_Auto";
            this.Text = "自设考试模式的管理界面";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmExamModify_Auto_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.kpNewExam)).EndInit();
            this.kpNewExam.ResumeLayout(false);
            this.kpNewExam.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.flowLayoutPanel_ModifyButton.ResumeLayout(false);
            this.mi_TableLayoutNewPaper.ResumeLayout(false);
            this.mi_TableLayoutPaperCourse.ResumeLayout(false);
            this.mi_TableLayoutPaperCourse.PerformLayout();
            this.mi_TableLayoutPaperScore.ResumeLayout(false);
            this.mi_TableLayoutPaperScore.PerformLayout();
            this.mi_TableLayoutPaperStudy.ResumeLayout(false);
            this.mi_TableLayoutSubjectsInExam.ResumeLayout(false);
            this.mi_TableLayoutSubjectsInCat.ResumeLayout(false);
            this.mi_TableLayoutSubjectsInCat.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel_SubjectsInExam.ResumeLayout(false);
            this.tableLayoutPanel_SubjectsInCat.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kpNewExam;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private Control.CLCheckBox clCheckBoxAutoSelectWrongSubjects;
        private Control.CLCheckBox clCheckBoxJudgeAuto;
        private Control.CLCheckBox clCheckBoxNeedQuestionAnswerAllCorrect;
        private Control.CLCheckBox clCheckBoxAutoReview;
        private Control.CLCheckBox clCheckBoxNeedShowCorrectAnswer;
        private Control.CLCheckBox clCheckBoxAdaptionCorrectRate;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txbParam;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteParam;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddParam;
        private Control.CLCheckBox clCheckBoxAnswerAutoSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCalRandCount;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txbRandCount;
        private Control.CLRadioButton clRadioButtonRandCount;
        private Control.CLCheckBox clCheckBoxAnswerManual;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnMore;
        private Control.CLCheckBox clCheckBoxCourseControl;
        private Control.CLRadioButton clRadioButtonLimitTime;
        private Control.CLRadioButton clRadioButtonRandTime;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txbSubjectCount;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txbExamTime;
        private Control.CLDGV mi_DGVExam;
        private Control.CLComboBox clcbbCourses;
        private Control.CLComboBox clcbbSubjectTypes;
        private Control.CLComboBox clcbbExamTypes;
        private Control.CLComboBox clcbbCorrectRate;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txbName;
        private System.Windows.Forms.ErrorProvider ErrorProvider;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private Control.CLDGV cl_DGVSubjectsInCat;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRefreshList;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteExam;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnModifyExam;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddExam;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnModifyCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnModifyOK;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.Timer MyTimer;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_ModifyButton;
        private System.Windows.Forms.TableLayoutPanel mi_TableLayoutNewPaper;
        private System.Windows.Forms.TableLayoutPanel mi_TableLayoutPaperCourse;
        private System.Windows.Forms.TableLayoutPanel mi_TableLayoutPaperScore;
        private System.Windows.Forms.TableLayoutPanel mi_TableLayoutPaperStudy;
        private System.Windows.Forms.TableLayoutPanel mi_TableLayoutSubjectsInExam;
        private System.Windows.Forms.TableLayoutPanel mi_TableLayoutSubjectsInCat;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnShowStatistic;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnShowSubjects;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_SubjectsInExam;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_SubjectsInCat;
    }
}
