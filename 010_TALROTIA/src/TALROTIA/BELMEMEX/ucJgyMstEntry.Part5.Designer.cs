namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry : System.Windows.Forms.UserControl
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponentPart5()
        {
            grbNKurikoshi.TabStop = true;
            grbNKurikoshi.Text = "しない";
            grbNKurikoshi.UseVisualStyleBackColor = true;
            // 
            // grbYKurikoshi
            // 
            grbYKurikoshi.AutoSize = true;
            grbYKurikoshi.Font = new System.Drawing.Font("メイリオ", 12F);
            grbYKurikoshi.Location = new System.Drawing.Point(260, 3);
            grbYKurikoshi.Name = "grbYKurikoshi";
            grbYKurikoshi.Size = new System.Drawing.Size(64, 27);
            grbYKurikoshi.TabIndex = 59;
            grbYKurikoshi.TabStop = true;
            grbYKurikoshi.Text = "する";
            grbYKurikoshi.UseVisualStyleBackColor = true;
            // 
            // gcLabel60
            // 
            gcLabel60.AutoShrink = true;
            gcLabel60.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            gcLabel60.Location = new System.Drawing.Point(1, 1);
            gcLabel60.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel60.Name = "gcLabel60";
            gcLabel60.Size = new System.Drawing.Size(250, 35);
            gcLabel60.TabIndex = 0;
            gcLabel60.Text = "次年度繰越";
            gcLabel60.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel60.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel49
            // 
            panel49.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel49.Controls.Add(grbYukyu2);
            panel49.Controls.Add(grbYukyu1);
            panel49.Controls.Add(gcLabel59);
            panel49.Location = new System.Drawing.Point(23, 110);
            panel49.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel49.Name = "panel49";
            panel49.Size = new System.Drawing.Size(907, 50);
            panel49.TabIndex = 47;
            // 
            // grbYukyu2
            // 
            grbYukyu2.AutoSize = true;
            grbYukyu2.Font = new System.Drawing.Font("メイリオ", 12F);
            grbYukyu2.Location = new System.Drawing.Point(331, 3);
            grbYukyu2.Name = "grbYukyu2";
            grbYukyu2.Size = new System.Drawing.Size(80, 27);
            grbYukyu2.TabIndex = 58;
            grbYukyu2.TabStop = true;
            grbYukyu2.Text = "しない";
            grbYukyu2.UseVisualStyleBackColor = true;
            // 
            // grbYukyu1
            // 
            grbYukyu1.AutoSize = true;
            grbYukyu1.Font = new System.Drawing.Font("メイリオ", 12F);
            grbYukyu1.Location = new System.Drawing.Point(260, 3);
            grbYukyu1.Name = "grbYukyu1";
            grbYukyu1.Size = new System.Drawing.Size(64, 27);
            grbYukyu1.TabIndex = 57;
            grbYukyu1.TabStop = true;
            grbYukyu1.Text = "する";
            grbYukyu1.UseVisualStyleBackColor = true;
            // 
            // gcLabel59
            // 
            gcLabel59.AutoShrink = true;
            gcLabel59.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            gcLabel59.Location = new System.Drawing.Point(1, 1);
            gcLabel59.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel59.Name = "gcLabel59";
            gcLabel59.Size = new System.Drawing.Size(250, 35);
            gcLabel59.TabIndex = 0;
            gcLabel59.Text = "有給管理";
            gcLabel59.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel59.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel48
            // 
            panel48.Controls.Add(gcLabel54);
            panel48.Controls.Add(gcLabel58);
            panel48.Location = new System.Drawing.Point(23, 16);
            panel48.Name = "panel48";
            panel48.Size = new System.Drawing.Size(191, 80);
            panel48.TabIndex = 5;
            // 
            // gcLabel54
            // 
            gcLabel54.BackColor = System.Drawing.Color.FromArgb(65, 109, 191);
            gcLabel54.Location = new System.Drawing.Point(4, 22);
            gcLabel54.Name = "gcLabel54";
            gcLabel54.Size = new System.Drawing.Size(5, 30);
            gcLabel54.TabIndex = 3;
            // 
            // gcLabel58
            // 
            gcLabel58.AutoShrink = true;
            gcLabel58.BackColor = System.Drawing.Color.Transparent;
            gcLabel58.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            gcLabel58.Location = new System.Drawing.Point(12, 18);
            gcLabel58.Name = "gcLabel58";
            gcLabel58.Size = new System.Drawing.Size(145, 45);
            gcLabel58.TabIndex = 2;
            gcLabel58.Text = "有給設定";
            gcLabel58.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel58.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnlVariousInfo
            // 
            pnlVariousInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlVariousInfo.Controls.Add(panel58);
            pnlVariousInfo.Controls.Add(panel57);
            pnlVariousInfo.Controls.Add(panel56);
            pnlVariousInfo.Controls.Add(horizontalLineSeparator5);
            pnlVariousInfo.Controls.Add(pnlWageInput);
            pnlVariousInfo.Controls.Add(pnlTitleVariousSet);
            pnlVariousInfo.Controls.Add(horizontalLineSeparator4);
            pnlVariousInfo.Controls.Add(panel41);
            pnlVariousInfo.Controls.Add(panel42);
            pnlVariousInfo.Controls.Add(panel46);
            pnlVariousInfo.Controls.Add(panel43);
            pnlVariousInfo.Controls.Add(panel45);
            pnlVariousInfo.Controls.Add(panel44);
            pnlVariousInfo.Location = new System.Drawing.Point(0, 1941);
            pnlVariousInfo.Name = "pnlVariousInfo";
            pnlVariousInfo.Size = new System.Drawing.Size(940, 738);
            pnlVariousInfo.TabIndex = 58;
            // 
            // panel58
            // 
            panel58.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel58.Controls.Add(gcbSalaryPayInit);
            panel58.Controls.Add(gcLabel80);
            panel58.Location = new System.Drawing.Point(23, 662);
            panel58.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel58.Name = "panel58";
            panel58.Size = new System.Drawing.Size(907, 50);
            panel58.TabIndex = 46;
            // 
            // gcbSalaryPayInit
            // 
            gcbSalaryPayInit.AutoSize = true;
            gcbSalaryPayInit.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            gcbSalaryPayInit.Location = new System.Drawing.Point(260, 3);
            gcbSalaryPayInit.Name = "gcbSalaryPayInit";
            gcbSalaryPayInit.Size = new System.Drawing.Size(496, 27);
            gcbSalaryPayInit.TabIndex = 56;
            gcbSalaryPayInit.Text = "個人新規登録時、給与支払『現金』を標準とする（給与事業所）";
            gcbSalaryPayInit.UseVisualStyleBackColor = true;
            // 
            // gcLabel80
            // 
            gcLabel80.AutoShrink = true;
            gcLabel80.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel80.Location = new System.Drawing.Point(1, 1);
            gcLabel80.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel80.Name = "gcLabel80";
            gcLabel80.Size = new System.Drawing.Size(250, 35);
            gcLabel80.TabIndex = 0;
            gcLabel80.Text = "給与現金支払初期設定　";
            gcLabel80.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            gcLabel80.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel57
            // 
            panel57.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel57.Controls.Add(gcbDepUse);
            panel57.Controls.Add(gcLabel79);
            panel57.Location = new System.Drawing.Point(23, 612);
            panel57.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel57.Name = "panel57";
            panel57.Size = new System.Drawing.Size(907, 50);
            panel57.TabIndex = 45;
            // 
            // gcbDepUse
            // 
            gcbDepUse.AutoSize = true;
            gcbDepUse.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            gcbDepUse.Location = new System.Drawing.Point(260, 3);
            gcbDepUse.Name = "gcbDepUse";
            gcbDepUse.Size = new System.Drawing.Size(144, 27);
            gcbDepUse.TabIndex = 55;
            gcbDepUse.Text = "部門を使用する";
            gcbDepUse.UseVisualStyleBackColor = true;
            // 
            // gcLabel79
            // 
            gcLabel79.AutoShrink = true;
            gcLabel79.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel79.Location = new System.Drawing.Point(1, 1);
            gcLabel79.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel79.Name = "gcLabel79";
            gcLabel79.Size = new System.Drawing.Size(250, 35);
            gcLabel79.TabIndex = 0;
            gcLabel79.Text = "部門使用有無　";
            gcLabel79.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            gcLabel79.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel56
            // 
            panel56.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel56.Controls.Add(gcLabel78);
            panel56.Location = new System.Drawing.Point(23, 582);
            panel56.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel56.Name = "panel56";
            panel56.Size = new System.Drawing.Size(907, 30);
            panel56.TabIndex = 41;
            // 
            // gcLabel78
            // 
            gcLabel78.AutoShrink = true;
            gcLabel78.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            gcLabel78.Location = new System.Drawing.Point(1, 1);
            gcLabel78.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel78.Name = "gcLabel78";
            gcLabel78.Size = new System.Drawing.Size(250, 28);
            gcLabel78.TabIndex = 0;
            gcLabel78.Text = "その他の設定";
            gcLabel78.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel78.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // horizontalLineSeparator5
            // 
            horizontalLineSeparator5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            horizontalLineSeparator5.BackColor = System.Drawing.Color.Transparent;
            horizontalLineSeparator5.LineColor = System.Drawing.Color.LightGray;
            horizontalLineSeparator5.LineMargin = new System.Windows.Forms.Padding(2);
            horizontalLineSeparator5.LineThickness = 1;
            horizontalLineSeparator5.Location = new System.Drawing.Point(23, 562);
            horizontalLineSeparator5.Margin = new System.Windows.Forms.Padding(0);
            horizontalLineSeparator5.Name = "horizontalLineSeparator5";
            horizontalLineSeparator5.Size = new System.Drawing.Size(892, 6);
            horizontalLineSeparator5.TabIndex = 58;
            horizontalLineSeparator5.TabStop = false;
            // 
            // pnlWageInput
            // 
            pnlWageInput.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlWageInput.Controls.Add(grbWageInput5);
            pnlWageInput.Controls.Add(grbWageInput4);
            pnlWageInput.Controls.Add(grbWageInput3);
            pnlWageInput.Controls.Add(grbWageInput2);
            pnlWageInput.Controls.Add(grbWageInput1);
            pnlWageInput.Controls.Add(gcLabel76);
            pnlWageInput.Location = new System.Drawing.Point(23, 187);
            pnlWageInput.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            pnlWageInput.Name = "pnlWageInput";
            pnlWageInput.Size = new System.Drawing.Size(907, 175);
            pnlWageInput.TabIndex = 39;
            // 
            // grbWageInput5
            // 
            grbWageInput5.AutoSize = true;
            grbWageInput5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            grbWageInput5.Location = new System.Drawing.Point(260, 135);
            grbWageInput5.Name = "grbWageInput5";
            grbWageInput5.Size = new System.Drawing.Size(192, 27);
            grbWageInput5.TabIndex = 47;
            grbWageInput5.TabStop = true;
            grbWageInput5.Text = "個人単位　労保専用型";
            grbWageInput5.UseVisualStyleBackColor = true;
            // 
            // grbWageInput4
            // 
            grbWageInput4.AutoSize = true;
            grbWageInput4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            grbWageInput4.Location = new System.Drawing.Point(260, 102);
            grbWageInput4.Name = "grbWageInput4";
            grbWageInput4.Size = new System.Drawing.Size(192, 27);
            grbWageInput4.TabIndex = 46;
            grbWageInput4.TabStop = true;
            grbWageInput4.Text = "個人単位　社保雇用型";
            grbWageInput4.UseVisualStyleBackColor = true;
            // 
            // grbWageInput3
            // 
            grbWageInput3.AutoSize = true;
            grbWageInput3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            grbWageInput3.Location = new System.Drawing.Point(260, 69);
            grbWageInput3.Name = "grbWageInput3";
            grbWageInput3.Size = new System.Drawing.Size(192, 27);
            grbWageInput3.TabIndex = 45;
            grbWageInput3.TabStop = true;
            grbWageInput3.Text = "個人単位　年調実施型";
            grbWageInput3.UseVisualStyleBackColor = true;
            // 
            // grbWageInput2
            // 
            grbWageInput2.AutoSize = true;
            grbWageInput2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            grbWageInput2.Location = new System.Drawing.Point(260, 36);
            grbWageInput2.Name = "grbWageInput2";
            grbWageInput2.Size = new System.Drawing.Size(224, 27);
            grbWageInput2.TabIndex = 44;
            grbWageInput2.TabStop = true;
            grbWageInput2.Text = "個人単位　賃金台帳作成型";
            grbWageInput2.UseVisualStyleBackColor = true;
            // 
            // grbWageInput1
            // 
            grbWageInput1.AutoSize = true;
            grbWageInput1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            grbWageInput1.Location = new System.Drawing.Point(260, 3);
            grbWageInput1.Name = "grbWageInput1";
            grbWageInput1.Size = new System.Drawing.Size(208, 27);
            grbWageInput1.TabIndex = 43;
            grbWageInput1.TabStop = true;
            grbWageInput1.Text = "事業所単位　労保専用型";
            grbWageInput1.UseVisualStyleBackColor = true;
            // 
            // gcLabel76
            // 
            gcLabel76.AutoShrink = true;
            gcLabel76.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel76.Location = new System.Drawing.Point(1, 1);
            gcLabel76.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel76.Name = "gcLabel76";
            gcLabel76.Size = new System.Drawing.Size(250, 35);
            gcLabel76.TabIndex = 0;
            gcLabel76.Text = "賃金入力　";
            gcLabel76.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            gcLabel76.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnlTitleVariousSet
            // 
            pnlTitleVariousSet.Controls.Add(gcLabel45);
            pnlTitleVariousSet.Controls.Add(gcLabel46);
            pnlTitleVariousSet.Location = new System.Drawing.Point(23, 15);
            pnlTitleVariousSet.Name = "pnlTitleVariousSet";
            pnlTitleVariousSet.Size = new System.Drawing.Size(191, 80);
            pnlTitleVariousSet.TabIndex = 4;
            // 
            // gcLabel45
            // 
            gcLabel45.BackColor = System.Drawing.Color.FromArgb(65, 109, 191);
            gcLabel45.Location = new System.Drawing.Point(4, 22);
            gcLabel45.Name = "gcLabel45";
            gcLabel45.Size = new System.Drawing.Size(5, 30);
            gcLabel45.TabIndex = 3;
            // 
            // gcLabel46
            // 
            gcLabel46.AutoShrink = true;
            gcLabel46.BackColor = System.Drawing.Color.Transparent;
            gcLabel46.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            gcLabel46.Location = new System.Drawing.Point(12, 18);
            gcLabel46.Name = "gcLabel46";
            gcLabel46.Size = new System.Drawing.Size(145, 45);
            gcLabel46.TabIndex = 2;
            gcLabel46.Text = "各種設定";
            gcLabel46.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel46.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // horizontalLineSeparator4
            // 
            horizontalLineSeparator4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            horizontalLineSeparator4.BackColor = System.Drawing.Color.Transparent;
            horizontalLineSeparator4.LineColor = System.Drawing.Color.LightGray;
            horizontalLineSeparator4.LineMargin = new System.Windows.Forms.Padding(2);
            horizontalLineSeparator4.LineThickness = 1;
            horizontalLineSeparator4.Location = new System.Drawing.Point(23, 412);
            horizontalLineSeparator4.Margin = new System.Windows.Forms.Padding(0);
            horizontalLineSeparator4.Name = "horizontalLineSeparator4";
            horizontalLineSeparator4.Size = new System.Drawing.Size(892, 6);
            horizontalLineSeparator4.TabIndex = 57;
            horizontalLineSeparator4.TabStop = false;
            // 
            // panel41
            // 
            panel41.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel41.Controls.Add(gcLabel49);
            panel41.Location = new System.Drawing.Point(23, 107);
            panel41.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel41.Name = "panel41";
            panel41.Size = new System.Drawing.Size(907, 30);
            panel41.TabIndex = 39;
            // 
            // gcLabel49
            // 
            gcLabel49.AutoShrink = true;
            gcLabel49.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            gcLabel49.Location = new System.Drawing.Point(1, 1);
            gcLabel49.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel49.Name = "gcLabel49";
            gcLabel49.Size = new System.Drawing.Size(250, 28);
            gcLabel49.TabIndex = 0;
            gcLabel49.Text = "機能設定";
            gcLabel49.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel49.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel42
            // 
            panel42.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel42.Controls.Add(grbSettingKyuyo2);
            panel42.Controls.Add(grbSettingKyuyo1);
            panel42.Controls.Add(gcLabel50);
            panel42.Location = new System.Drawing.Point(23, 137);
            panel42.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel42.Name = "panel42";
            panel42.Size = new System.Drawing.Size(907, 50);
            panel42.TabIndex = 38;
            // 
            // grbSettingKyuyo2
            // 
            grbSettingKyuyo2.AutoSize = true;
            grbSettingKyuyo2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            grbSettingKyuyo2.Location = new System.Drawing.Point(331, 3);
            grbSettingKyuyo2.Name = "grbSettingKyuyo2";
            grbSettingKyuyo2.Size = new System.Drawing.Size(80, 27);
            grbSettingKyuyo2.TabIndex = 42;
            grbSettingKyuyo2.TabStop = true;
            grbSettingKyuyo2.Text = "しない";
            grbSettingKyuyo2.UseVisualStyleBackColor = true;
            grbSettingKyuyo2.CheckedChanged += grbSettingKyuyo_CheckedChanged;
            // 
            // grbSettingKyuyo1
            // 
            grbSettingKyuyo1.AutoSize = true;
            grbSettingKyuyo1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            grbSettingKyuyo1.Location = new System.Drawing.Point(260, 3);
            grbSettingKyuyo1.Name = "grbSettingKyuyo1";
            grbSettingKyuyo1.Size = new System.Drawing.Size(64, 27);
            grbSettingKyuyo1.TabIndex = 41;
            grbSettingKyuyo1.TabStop = true;
            grbSettingKyuyo1.Text = "する";
            grbSettingKyuyo1.UseVisualStyleBackColor = true;
            grbSettingKyuyo1.CheckedChanged += grbSettingKyuyo_CheckedChanged;
            // 
            // gcLabel50
            // 
            gcLabel50.AutoShrink = true;
            gcLabel50.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel50.Location = new System.Drawing.Point(1, 1);
            gcLabel50.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel50.Name = "gcLabel50";
            gcLabel50.Size = new System.Drawing.Size(250, 35);
            gcLabel50.TabIndex = 0;
            gcLabel50.Text = "給与計算　";
            gcLabel50.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            gcLabel50.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel46
            // 
            panel46.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel46.Controls.Add(utxtZeimusyo);
            panel46.Controls.Add(btnZeimusyoSearch);
            panel46.Controls.Add(unumZeimusyo);
            panel46.Controls.Add(gcLabel52);
            panel46.Location = new System.Drawing.Point(23, 512);
            panel46.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel46.Name = "panel46";
            panel46.Size = new System.Drawing.Size(907, 50);
            panel46.TabIndex = 42;
            // 
            // utxtZeimusyo
            // 
            utxtZeimusyo.AllowDataCheck = true;
            utxtZeimusyo.AllowNextBackShortCut = true;
            utxtZeimusyo.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtZeimusyo.AllowToolTip = true;
            utxtZeimusyo.BgColor = System.Drawing.Color.White;
            utxtZeimusyo.Border = true;
            utxtZeimusyo.BorderColor = System.Drawing.Color.LightGray;
            utxtZeimusyo.CaretHide = false;
            utxtZeimusyo.Disable = true;
            utxtZeimusyo.ErrorMessageShow = true;
            utxtZeimusyo.ErrorMsgFontSize = 0F;
            utxtZeimusyo.ExitOnLastChar = false;
            utxtZeimusyo.HelpId = "BELMEMEX_041";
            utxtZeimusyo.HighlightText = false;
            utxtZeimusyo.InputText = "";
            utxtZeimusyo.InputTextFormat = "";
            utxtZeimusyo.LineSpace = 0;
            utxtZeimusyo.Location = new System.Drawing.Point(337, 1);
            utxtZeimusyo.Mandatory = false;
            utxtZeimusyo.Margin = new System.Windows.Forms.Padding(0);
            utxtZeimusyo.MaxLength = 0;
            utxtZeimusyo.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            utxtZeimusyo.MultiRow = false;
            utxtZeimusyo.Name = "utxtZeimusyo";
            utxtZeimusyo.PlaceHolderShow = false;
            utxtZeimusyo.PlaceHolderText = "";
            utxtZeimusyo.ReadOnly = false;
            utxtZeimusyo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            utxtZeimusyo.SelectionLength = 0;
            utxtZeimusyo.SelectionStart = 0;
            utxtZeimusyo.Size = new System.Drawing.Size(130, 30);
            utxtZeimusyo.TabIndex = 89;
            utxtZeimusyo.TabStop = false;
            utxtZeimusyo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            utxtZeimusyo.ToolTipMessage = "";
            // 
            // btnZeimusyoSearch
            // 
            btnZeimusyoSearch.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.PickList;
            btnZeimusyoSearch.AutoShrink = true;
            btnZeimusyoSearch.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            btnZeimusyoSearch.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            btnZeimusyoSearch.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnZeimusyoSearch.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            btnZeimusyoSearch.BorderColorSet.Disable = System.Drawing.Color.Black;
            btnZeimusyoSearch.BorderColorSet.Hover = System.Drawing.Color.Black;
            btnZeimusyoSearch.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnZeimusyoSearch.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnZeimusyoSearch.BtnBorder = true;
            btnZeimusyoSearch.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnZeimusyoSearch.DebugDisable = true;
            btnZeimusyoSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            btnZeimusyoSearch.EnableIcon = true;
            btnZeimusyoSearch.EnableTitle = true;
            btnZeimusyoSearch.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnZeimusyoSearch.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnZeimusyoSearch.IconColorSet.Normal = System.Drawing.Color.White;
            btnZeimusyoSearch.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnZeimusyoSearch.IconKey = Galvetix.Controls.IconKey.MeisaiKensaku;
            btnZeimusyoSearch.IconSize = new System.Drawing.Size(20, 20);
            btnZeimusyoSearch.IconTextSpace = 0;
            btnZeimusyoSearch.Location = new System.Drawing.Point(477, 1);
            btnZeimusyoSearch.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnZeimusyoSearch.Name = "btnZeimusyoSearch";
            btnZeimusyoSearch.Pushable = true;
            btnZeimusyoSearch.Shortcut = System.Windows.Forms.Keys.None;
            btnZeimusyoSearch.Size = new System.Drawing.Size(80, 30);
            btnZeimusyoSearch.TabIndex = 88;
            btnZeimusyoSearch.Title = "検索";
            btnZeimusyoSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            btnZeimusyoSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnZeimusyoSearch.TitleColorSet.Normal = System.Drawing.Color.White;
            btnZeimusyoSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnZeimusyoSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnZeimusyoSearch.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            btnZeimusyoSearch.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnZeimusyoSearch.ToolTipMessage = "";
            btnZeimusyoSearch.Click += btnZeimusyoSearch_Click;
            // 
            // unumZeimusyo
            // 
            unumZeimusyo.AllowDataCheck = true;
            unumZeimusyo.AllowNextBackShortCut = true;
            unumZeimusyo.AllowSpinButton = false;
            unumZeimusyo.AllowToolTip = true;
            unumZeimusyo.BgColor = System.Drawing.Color.White;
            unumZeimusyo.Border = true;
            unumZeimusyo.BorderColor = System.Drawing.Color.LightGray;
            unumZeimusyo.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Hide;
            unumZeimusyo.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            unumZeimusyo.Disable = false;
            unumZeimusyo.EditMode = GrapeCity.Win.Editors.EditMode.Replace;
            unumZeimusyo.ErrorMessageShow = true;
            unumZeimusyo.ErrorMsgFontSize = 0F;
            unumZeimusyo.ExitOnLastChar = true;
            unumZeimusyo.FieldFormat = "00000,,,-,";
            unumZeimusyo.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            unumZeimusyo.HelpId = "BELMEMEX_040";
            unumZeimusyo.HighlightText = true;
            unumZeimusyo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            unumZeimusyo.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.UseLastValidValue;
            unumZeimusyo.InputValue = null;
            unumZeimusyo.Location = new System.Drawing.Point(260, 1);
            unumZeimusyo.Mandatory = false;
            unumZeimusyo.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            unumZeimusyo.MaxLength = 5;
            unumZeimusyo.MaxValue = new decimal(new int[] { 99999, 0, 0, 0 });
            unumZeimusyo.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            unumZeimusyo.Name = "unumZeimusyo";
            unumZeimusyo.NegativeForeColor = System.Drawing.Color.Black;
            unumZeimusyo.NegativeLength = 0;
            unumZeimusyo.PlaceHolderShow = false;
            unumZeimusyo.PlaceHolderText = "";
            unumZeimusyo.PositiveForeColor = System.Drawing.Color.Black;
            unumZeimusyo.PositiveLength = 5;
            unumZeimusyo.ReadOnly = false;
            unumZeimusyo.RoundType = GrapeCity.Win.Editors.RoundPattern.ValueDefault;
            unumZeimusyo.Size = new System.Drawing.Size(67, 30);
            unumZeimusyo.SpinIncrement = 1;
            unumZeimusyo.SpinOnKeys = false;
            unumZeimusyo.SpinOnWheel = false;
            unumZeimusyo.SpinOnWrap = false;
            unumZeimusyo.TabIndex = 51;
            unumZeimusyo.ToolTipMessage = "";
            unumZeimusyo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.NegativeMinusSign;
            unumZeimusyo.UcNumber_ValueChanged += unumZeimusyo_UcNumber_ValueChanged;
            // 
            // gcLabel52
            // 
            gcLabel52.AutoShrink = true;
            gcLabel52.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel52.Location = new System.Drawing.Point(1, 1);
            gcLabel52.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel52.Name = "gcLabel52";
            gcLabel52.Size = new System.Drawing.Size(250, 35);
            gcLabel52.TabIndex = 0;
            gcLabel52.Text = "管轄税務署　";
            gcLabel52.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            gcLabel52.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel43
            // 
            panel43.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel43.Controls.Add(grbNecho2);
            panel43.Controls.Add(grbNecho1);
            panel43.Controls.Add(gcLabel47);
            panel43.Location = new System.Drawing.Point(23, 362);
            panel43.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel43.Name = "panel43";
            panel43.Size = new System.Drawing.Size(907, 50);
            panel43.TabIndex = 40;
            // 
            // grbNecho2
            // 
            grbNecho2.AutoSize = true;
            grbNecho2.Font = new System.Drawing.Font("メイリオ", 12F);
            grbNecho2.Location = new System.Drawing.Point(331, 3);
            grbNecho2.Name = "grbNecho2";
            grbNecho2.Size = new System.Drawing.Size(80, 27);
            grbNecho2.TabIndex = 49;
            grbNecho2.TabStop = true;
            grbNecho2.Text = "しない";
            grbNecho2.UseVisualStyleBackColor = true;
            // 
            // grbNecho1
            // 
            grbNecho1.AutoSize = true;
            grbNecho1.Font = new System.Drawing.Font("メイリオ", 12F);
            grbNecho1.Location = new System.Drawing.Point(260, 3);
            grbNecho1.Name = "grbNecho1";
            grbNecho1.Size = new System.Drawing.Size(64, 27);
            grbNecho1.TabIndex = 48;
            grbNecho1.TabStop = true;
            grbNecho1.Text = "する";
            grbNecho1.UseVisualStyleBackColor = true;
            // 
            // gcLabel47
            // 
            gcLabel47.AutoShrink = true;
            gcLabel47.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel47.Location = new System.Drawing.Point(1, 1);
            gcLabel47.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel47.Name = "gcLabel47";
            gcLabel47.Size = new System.Drawing.Size(250, 35);
            gcLabel47.TabIndex = 0;
            gcLabel47.Text = "年末調整　";
            gcLabel47.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            gcLabel47.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel45
            // 
            panel45.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel45.Controls.Add(ucmbZeiKeisan);
            panel45.Controls.Add(gcLabel51);
            panel45.Location = new System.Drawing.Point(23, 462);
            panel45.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel45.Name = "panel45";
            panel45.Size = new System.Drawing.Size(907, 50);
            panel45.TabIndex = 41;
            // 
            // ucmbZeiKeisan
            // 
            ucmbZeiKeisan.AllowNextBackShortCut = true;
            ucmbZeiKeisan.BgColor = System.Drawing.Color.White;
            ucmbZeiKeisan.Border = true;
            ucmbZeiKeisan.BorderColor = System.Drawing.Color.LightGray;
            ucmbZeiKeisan.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ucmbZeiKeisan.Disable = false;
            ucmbZeiKeisan.ErrorMessageShow = true;
            ucmbZeiKeisan.ErrorMsgFontSize = 0F;
            ucmbZeiKeisan.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            ucmbZeiKeisan.HelpId = "BELMEMEX_039";
            ucmbZeiKeisan.HighlightText = true;
            ucmbZeiKeisan.ImeMode = System.Windows.Forms.ImeMode.Off;
            ucmbZeiKeisan.ListHeaderShow = false;
            ucmbZeiKeisan.Location = new System.Drawing.Point(260, 1);
            ucmbZeiKeisan.Mandatory = false;
            ucmbZeiKeisan.Margin = new System.Windows.Forms.Padding(0);
            ucmbZeiKeisan.MultiColumnDispIndex = "1";
            ucmbZeiKeisan.MultiColumnSeparator = ":";
            ucmbZeiKeisan.Name = "ucmbZeiKeisan";
            ucmbZeiKeisan.PlaceHolderShow = false;
            ucmbZeiKeisan.PlaceHolderText = "";
            ucmbZeiKeisan.SelectIndex = -1;
            ucmbZeiKeisan.SelectText = "";
            ucmbZeiKeisan.SelectValue = "";
            ucmbZeiKeisan.ShowColumn = 0;
            ucmbZeiKeisan.Size = new System.Drawing.Size(224, 30);
            ucmbZeiKeisan.SpinOnWheel = false;
            ucmbZeiKeisan.TabIndex = 50;
            ucmbZeiKeisan.ToolTipMessage = "";
            // 
            // gcLabel51
            // 
            gcLabel51.AutoShrink = true;
            gcLabel51.Font = new System.Drawing.Font("メイリオ", 12F);
            gcLabel51.Location = new System.Drawing.Point(1, 1);
            gcLabel51.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel51.Name = "gcLabel51";
            gcLabel51.Size = new System.Drawing.Size(250, 35);
            gcLabel51.TabIndex = 0;
            gcLabel51.Text = "計算方法　";
            gcLabel51.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            gcLabel51.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel44
            // 
            panel44.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel44.Controls.Add(gcLabel48);
            panel44.Location = new System.Drawing.Point(23, 432);
            panel44.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel44.Name = "panel44";
            panel44.Size = new System.Drawing.Size(907, 30);
            panel44.TabIndex = 3;
            // 
            // gcLabel48
            // 
            gcLabel48.AutoShrink = true;
            gcLabel48.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            gcLabel48.Location = new System.Drawing.Point(1, 1);
            gcLabel48.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            gcLabel48.Name = "gcLabel48";
            gcLabel48.Size = new System.Drawing.Size(250, 28);
            gcLabel48.TabIndex = 0;
            gcLabel48.Text = "源泉徴収";
            gcLabel48.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            gcLabel48.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnlBasicInfo
            // 
            pnlBasicInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlBasicInfo.Controls.Add(lblBaseWJChange);
            pnlBasicInfo.Controls.Add(ubtnBaseWJChange);
            pnlBasicInfo.Controls.Add(panel39);
            pnlBasicInfo.Controls.Add(panel38);
            pnlBasicInfo.Controls.Add(panel37);
            pnlBasicInfo.Controls.Add(panel36);
            pnlBasicInfo.Controls.Add(horizontalLineSeparator3);
            pnlBasicInfo.Controls.Add(panel35);
            pnlBasicInfo.Controls.Add(panel34);
            pnlBasicInfo.Controls.Add(panel33);
            pnlBasicInfo.Controls.Add(panel32);
            pnlBasicInfo.Controls.Add(panel31);
            pnlBasicInfo.Controls.Add(panel30);
            pnlBasicInfo.Controls.Add(panel28);
            pnlBasicInfo.Controls.Add(panel27);
            pnlBasicInfo.Controls.Add(panel25);
            pnlBasicInfo.Controls.Add(panel23);
            pnlBasicInfo.Controls.Add(panel22);
            pnlBasicInfo.Controls.Add(panel21);
            pnlBasicInfo.Controls.Add(panel20);
            pnlBasicInfo.Controls.Add(panel19);
            pnlBasicInfo.Controls.Add(panel18);
            pnlBasicInfo.Controls.Add(panel17);
            pnlBasicInfo.Controls.Add(horizontalLineSeparator2);
            pnlBasicInfo.Controls.Add(panel16);
            pnlBasicInfo.Controls.Add(panel15);
            pnlBasicInfo.Controls.Add(panel13);
            pnlBasicInfo.Controls.Add(panel9);
            pnlBasicInfo.Controls.Add(panel12);
            pnlBasicInfo.Controls.Add(panel10);
            pnlBasicInfo.Controls.Add(panel8);
            pnlBasicInfo.Controls.Add(panel7);
            pnlBasicInfo.Controls.Add(panel6);
            pnlBasicInfo.Controls.Add(horizontalLineSeparator1);
            pnlBasicInfo.Controls.Add(panel5);
            pnlBasicInfo.Controls.Add(panel4);
            pnlBasicInfo.Controls.Add(panel3);
            pnlBasicInfo.Controls.Add(panel2);
            pnlBasicInfo.Controls.Add(panel1);
            pnlBasicInfo.Controls.Add(pnlTitleBasicInfo);
            pnlBasicInfo.Location = new System.Drawing.Point(0, 0);
            pnlBasicInfo.Margin = new System.Windows.Forms.Padding(0);
            pnlBasicInfo.Name = "pnlBasicInfo";
            pnlBasicInfo.Size = new System.Drawing.Size(940, 1941);
            pnlBasicInfo.TabIndex = 0;
            // 
            // lblBaseWJChange
            // 
            lblBaseWJChange.AutoShrink = true;
            lblBaseWJChange.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblBaseWJChange.Location = new System.Drawing.Point(368, 49);
            lblBaseWJChange.Name = "lblBaseWJChange";
            lblBaseWJChange.Size = new System.Drawing.Size(256, 41);
            lblBaseWJChange.TabIndex = 55;
            lblBaseWJChange.Text = "（事業所のすべての設定が西暦になります）";
            lblBaseWJChange.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ubtnBaseWJChange
            // 
            ubtnBaseWJChange.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.PickList;
            ubtnBaseWJChange.AutoShrink = true;
            ubtnBaseWJChange.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            ubtnBaseWJChange.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            ubtnBaseWJChange.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            ubtnBaseWJChange.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            ubtnBaseWJChange.BorderColorSet.Disable = System.Drawing.Color.Black;
            ubtnBaseWJChange.BorderColorSet.Hover = System.Drawing.Color.Black;
            ubtnBaseWJChange.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            ubtnBaseWJChange.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            ubtnBaseWJChange.BtnBorder = true;
            ubtnBaseWJChange.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            ubtnBaseWJChange.DebugDisable = true;
            ubtnBaseWJChange.DialogResult = System.Windows.Forms.DialogResult.None;
            ubtnBaseWJChange.EnableIcon = false;
            ubtnBaseWJChange.EnableTitle = true;
            ubtnBaseWJChange.IconColorSet.Disable = System.Drawing.Color.Gray;
            ubtnBaseWJChange.IconColorSet.Hover = System.Drawing.Color.Empty;
            ubtnBaseWJChange.IconColorSet.Normal = System.Drawing.Color.White;
            ubtnBaseWJChange.IconColorSet.Selected = System.Drawing.Color.Empty;
            ubtnBaseWJChange.IconKey = Galvetix.Controls.IconKey.None;
            ubtnBaseWJChange.IconSize = new System.Drawing.Size(20, 20);
            ubtnBaseWJChange.IconTextSpace = 0;
            ubtnBaseWJChange.Location = new System.Drawing.Point(286, 51);
            ubtnBaseWJChange.Margin = new System.Windows.Forms.Padding(0);
            ubtnBaseWJChange.Name = "ubtnBaseWJChange";
            ubtnBaseWJChange.Pushable = true;
            ubtnBaseWJChange.Shortcut = System.Windows.Forms.Keys.None;
            ubtnBaseWJChange.Size = new System.Drawing.Size(78, 30);
            ubtnBaseWJChange.TabIndex = 54;
            ubtnBaseWJChange.Title = "西暦にする";
            ubtnBaseWJChange.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            ubtnBaseWJChange.TitleColorSet.Hover = System.Drawing.Color.Empty;
            ubtnBaseWJChange.TitleColorSet.Normal = System.Drawing.Color.White;
            ubtnBaseWJChange.TitleColorSet.Selected = System.Drawing.Color.Empty;
            ubtnBaseWJChange.TitleFont = new System.Drawing.Font("メイリオ", 9F);
            ubtnBaseWJChange.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            ubtnBaseWJChange.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            ubtnBaseWJChange.ToolTipMessage = "";
            ubtnBaseWJChange.Click += ubtnBaseWJChange_Click;
            // 
            // panel39
            // 
            panel39.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel39.Controls.Add(utxtBiko);
            panel39.Controls.Add(gcLabel44);
            panel39.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            panel39.Location = new System.Drawing.Point(25, 1826);
            panel39.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            panel39.Name = "panel39";
            panel39.Size = new System.Drawing.Size(905, 90);
            panel39.TabIndex = 37;
            // 
            // utxtBiko
            // 
            utxtBiko.AllowDataCheck = true;
            utxtBiko.AllowNextBackShortCut = false;
            utxtBiko.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            utxtBiko.AllowToolTip = true;
            utxtBiko.BgColor = System.Drawing.Color.White;
            utxtBiko.Border = true;
            utxtBiko.BorderColor = System.Drawing.Color.LightGray;
            utxtBiko.CaretHide = false;
            utxtBiko.Disable = false;
        }

        #endregion
    }
}
