namespace test_tool_ztp
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnExec = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTitleDgw = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTitleIns = new System.Windows.Forms.Label();
            this.lblTitleDnsZtp = new System.Windows.Forms.Label();
            this.lblTitleDnsStun = new System.Windows.Forms.Label();
            this.lblTitleDnsOrchestrator = new System.Windows.Forms.Label();
            this.lblTitleDnsNtp = new System.Windows.Forms.Label();
            this.lblTitleNtpTimeSync = new System.Windows.Forms.Label();
            this.lblTitleStun = new System.Windows.Forms.Label();
            this.lblTitleWanMtu = new System.Windows.Forms.Label();
            this.lblTitleHttpOrchestrator = new System.Windows.Forms.Label();
            this.lblTitleHttpsZtp = new System.Windows.Forms.Label();
            this.lblGuide = new System.Windows.Forms.Label();
            this.lblResultDgw = new System.Windows.Forms.Label();
            this.lblResultIns = new System.Windows.Forms.Label();
            this.lblResultDnsZtp = new System.Windows.Forms.Label();
            this.lblResultDnsStun = new System.Windows.Forms.Label();
            this.lblResultDnsOrchestrator = new System.Windows.Forms.Label();
            this.lblResultDnsNtp = new System.Windows.Forms.Label();
            this.lblResultNtpTimeSync = new System.Windows.Forms.Label();
            this.lblResultStun = new System.Windows.Forms.Label();
            this.lblResultWanMtu = new System.Windows.Forms.Label();
            this.lblResultHttpOrchestrator = new System.Windows.Forms.Label();
            this.lblResultHttpsZtp = new System.Windows.Forms.Label();
            this.lblTitleDnsIso = new System.Windows.Forms.Label();
            this.lblResultDnsIso = new System.Windows.Forms.Label();
            this.lblResultHttpsIso = new System.Windows.Forms.Label();
            this.lblTitleHttpsIso = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnExec
            // 
            this.btnExec.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnExec.Location = new System.Drawing.Point(191, 857);
            this.btnExec.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(222, 66);
            this.btnExec.TabIndex = 0;
            this.btnExec.Text = "実行";
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(542, 857);
            this.btnClose.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(222, 66);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(233, 26);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(469, 40);
            this.label1.TabIndex = 8;
            this.label1.Text = "CloudWAN ZTP試験ツール";
            // 
            // lblTitleDgw
            // 
            this.lblTitleDgw.AutoSize = true;
            this.lblTitleDgw.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleDgw.Location = new System.Drawing.Point(72, 144);
            this.lblTitleDgw.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleDgw.Name = "lblTitleDgw";
            this.lblTitleDgw.Size = new System.Drawing.Size(459, 29);
            this.lblTitleDgw.TabIndex = 9;
            this.lblTitleDgw.Text = "01.デフォルトゲートウェイ【リソース管理】";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(72, 94);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 29);
            this.label3.TabIndex = 10;
            this.label3.Text = "試験項目";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(773, 94);
            this.label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 29);
            this.label4.TabIndex = 11;
            this.label4.Text = "結果";
            // 
            // lblTitleIns
            // 
            this.lblTitleIns.AutoSize = true;
            this.lblTitleIns.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleIns.Location = new System.Drawing.Point(72, 192);
            this.lblTitleIns.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleIns.Name = "lblTitleIns";
            this.lblTitleIns.Size = new System.Drawing.Size(429, 29);
            this.lblTitleIns.TabIndex = 12;
            this.lblTitleIns.Text = "02.インターネット接続【リソース管理】";
            // 
            // lblTitleDnsZtp
            // 
            this.lblTitleDnsZtp.AutoSize = true;
            this.lblTitleDnsZtp.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleDnsZtp.Location = new System.Drawing.Point(72, 240);
            this.lblTitleDnsZtp.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleDnsZtp.Name = "lblTitleDnsZtp";
            this.lblTitleDnsZtp.Size = new System.Drawing.Size(449, 29);
            this.lblTitleDnsZtp.TabIndex = 13;
            this.lblTitleDnsZtp.Text = "03.DNS(ZTPサーバー）【リソース管理】";
            // 
            // lblTitleDnsStun
            // 
            this.lblTitleDnsStun.AutoSize = true;
            this.lblTitleDnsStun.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleDnsStun.Location = new System.Drawing.Point(72, 336);
            this.lblTitleDnsStun.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleDnsStun.Name = "lblTitleDnsStun";
            this.lblTitleDnsStun.Size = new System.Drawing.Size(470, 29);
            this.lblTitleDnsStun.TabIndex = 14;
            this.lblTitleDnsStun.Text = "05.DNS(STUNサーバー）【リソース管理】";
            // 
            // lblTitleDnsOrchestrator
            // 
            this.lblTitleDnsOrchestrator.AutoSize = true;
            this.lblTitleDnsOrchestrator.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleDnsOrchestrator.Location = new System.Drawing.Point(72, 286);
            this.lblTitleDnsOrchestrator.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleDnsOrchestrator.Name = "lblTitleDnsOrchestrator";
            this.lblTitleDnsOrchestrator.Size = new System.Drawing.Size(503, 29);
            this.lblTitleDnsOrchestrator.TabIndex = 15;
            this.lblTitleDnsOrchestrator.Text = "04.DNS(オーケストレーター）【リソース管理】";
            // 
            // lblTitleDnsNtp
            // 
            this.lblTitleDnsNtp.AutoSize = true;
            this.lblTitleDnsNtp.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleDnsNtp.Location = new System.Drawing.Point(72, 386);
            this.lblTitleDnsNtp.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleDnsNtp.Name = "lblTitleDnsNtp";
            this.lblTitleDnsNtp.Size = new System.Drawing.Size(452, 29);
            this.lblTitleDnsNtp.TabIndex = 16;
            this.lblTitleDnsNtp.Text = "06.DNS(NTPサーバー）【リソース管理】";
            // 
            // lblTitleNtpTimeSync
            // 
            this.lblTitleNtpTimeSync.AutoSize = true;
            this.lblTitleNtpTimeSync.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleNtpTimeSync.Location = new System.Drawing.Point(72, 488);
            this.lblTitleNtpTimeSync.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleNtpTimeSync.Name = "lblTitleNtpTimeSync";
            this.lblTitleNtpTimeSync.Size = new System.Drawing.Size(422, 29);
            this.lblTitleNtpTimeSync.TabIndex = 17;
            this.lblTitleNtpTimeSync.Text = "08.NTP（時刻同期）【リソース管理】";
            // 
            // lblTitleStun
            // 
            this.lblTitleStun.AutoSize = true;
            this.lblTitleStun.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleStun.Location = new System.Drawing.Point(72, 534);
            this.lblTitleStun.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleStun.Name = "lblTitleStun";
            this.lblTitleStun.Size = new System.Drawing.Size(294, 29);
            this.lblTitleStun.TabIndex = 18;
            this.lblTitleStun.Text = "09.STUN【リソース管理】";
            // 
            // lblTitleWanMtu
            // 
            this.lblTitleWanMtu.AutoSize = true;
            this.lblTitleWanMtu.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleWanMtu.Location = new System.Drawing.Point(72, 582);
            this.lblTitleWanMtu.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleWanMtu.Name = "lblTitleWanMtu";
            this.lblTitleWanMtu.Size = new System.Drawing.Size(368, 29);
            this.lblTitleWanMtu.TabIndex = 19;
            this.lblTitleWanMtu.Text = "10.WAN側MTU【リソース管理】";
            // 
            // lblTitleHttpOrchestrator
            // 
            this.lblTitleHttpOrchestrator.AutoSize = true;
            this.lblTitleHttpOrchestrator.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleHttpOrchestrator.Location = new System.Drawing.Point(72, 630);
            this.lblTitleHttpOrchestrator.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleHttpOrchestrator.Name = "lblTitleHttpOrchestrator";
            this.lblTitleHttpOrchestrator.Size = new System.Drawing.Size(542, 29);
            this.lblTitleHttpOrchestrator.TabIndex = 20;
            this.lblTitleHttpOrchestrator.Text = "11.HTTPS（オーケストレーター）【リソース管理】";
            // 
            // lblTitleHttpsZtp
            // 
            this.lblTitleHttpsZtp.AutoSize = true;
            this.lblTitleHttpsZtp.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleHttpsZtp.Location = new System.Drawing.Point(72, 678);
            this.lblTitleHttpsZtp.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleHttpsZtp.Name = "lblTitleHttpsZtp";
            this.lblTitleHttpsZtp.Size = new System.Drawing.Size(488, 29);
            this.lblTitleHttpsZtp.TabIndex = 21;
            this.lblTitleHttpsZtp.Text = "12.HTTPS（ZTPサーバー）【リソース管理】";
            // 
            // lblGuide
            // 
            this.lblGuide.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGuide.ForeColor = System.Drawing.Color.Red;
            this.lblGuide.Location = new System.Drawing.Point(14, 803);
            this.lblGuide.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblGuide.Name = "lblGuide";
            this.lblGuide.Size = new System.Drawing.Size(903, 36);
            this.lblGuide.TabIndex = 23;
            this.lblGuide.Text = "試験を開始しました。";
            // 
            // lblResultDgw
            // 
            this.lblResultDgw.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultDgw.Location = new System.Drawing.Point(773, 144);
            this.lblResultDgw.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultDgw.Name = "lblResultDgw";
            this.lblResultDgw.Size = new System.Drawing.Size(180, 28);
            this.lblResultDgw.TabIndex = 24;
            this.lblResultDgw.Text = "判定不能";
            // 
            // lblResultIns
            // 
            this.lblResultIns.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultIns.Location = new System.Drawing.Point(773, 192);
            this.lblResultIns.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultIns.Name = "lblResultIns";
            this.lblResultIns.Size = new System.Drawing.Size(180, 28);
            this.lblResultIns.TabIndex = 25;
            this.lblResultIns.Text = "OK";
            // 
            // lblResultDnsZtp
            // 
            this.lblResultDnsZtp.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultDnsZtp.Location = new System.Drawing.Point(773, 240);
            this.lblResultDnsZtp.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultDnsZtp.Name = "lblResultDnsZtp";
            this.lblResultDnsZtp.Size = new System.Drawing.Size(180, 28);
            this.lblResultDnsZtp.TabIndex = 26;
            this.lblResultDnsZtp.Text = "OK";
            // 
            // lblResultDnsStun
            // 
            this.lblResultDnsStun.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultDnsStun.Location = new System.Drawing.Point(773, 334);
            this.lblResultDnsStun.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultDnsStun.Name = "lblResultDnsStun";
            this.lblResultDnsStun.Size = new System.Drawing.Size(180, 28);
            this.lblResultDnsStun.TabIndex = 27;
            this.lblResultDnsStun.Text = "OK";
            // 
            // lblResultDnsOrchestrator
            // 
            this.lblResultDnsOrchestrator.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultDnsOrchestrator.Location = new System.Drawing.Point(773, 290);
            this.lblResultDnsOrchestrator.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultDnsOrchestrator.Name = "lblResultDnsOrchestrator";
            this.lblResultDnsOrchestrator.Size = new System.Drawing.Size(180, 28);
            this.lblResultDnsOrchestrator.TabIndex = 28;
            this.lblResultDnsOrchestrator.Text = "OK";
            // 
            // lblResultDnsNtp
            // 
            this.lblResultDnsNtp.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultDnsNtp.Location = new System.Drawing.Point(773, 386);
            this.lblResultDnsNtp.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultDnsNtp.Name = "lblResultDnsNtp";
            this.lblResultDnsNtp.Size = new System.Drawing.Size(180, 28);
            this.lblResultDnsNtp.TabIndex = 29;
            this.lblResultDnsNtp.Text = "NG";
            // 
            // lblResultNtpTimeSync
            // 
            this.lblResultNtpTimeSync.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultNtpTimeSync.Location = new System.Drawing.Point(773, 488);
            this.lblResultNtpTimeSync.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultNtpTimeSync.Name = "lblResultNtpTimeSync";
            this.lblResultNtpTimeSync.Size = new System.Drawing.Size(180, 28);
            this.lblResultNtpTimeSync.TabIndex = 30;
            this.lblResultNtpTimeSync.Text = "OK";
            // 
            // lblResultStun
            // 
            this.lblResultStun.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultStun.Location = new System.Drawing.Point(773, 534);
            this.lblResultStun.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultStun.Name = "lblResultStun";
            this.lblResultStun.Size = new System.Drawing.Size(180, 28);
            this.lblResultStun.TabIndex = 31;
            this.lblResultStun.Text = "OK";
            // 
            // lblResultWanMtu
            // 
            this.lblResultWanMtu.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultWanMtu.Location = new System.Drawing.Point(773, 582);
            this.lblResultWanMtu.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultWanMtu.Name = "lblResultWanMtu";
            this.lblResultWanMtu.Size = new System.Drawing.Size(180, 28);
            this.lblResultWanMtu.TabIndex = 32;
            this.lblResultWanMtu.Text = "OK";
            // 
            // lblResultHttpOrchestrator
            // 
            this.lblResultHttpOrchestrator.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultHttpOrchestrator.Location = new System.Drawing.Point(773, 630);
            this.lblResultHttpOrchestrator.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultHttpOrchestrator.Name = "lblResultHttpOrchestrator";
            this.lblResultHttpOrchestrator.Size = new System.Drawing.Size(180, 28);
            this.lblResultHttpOrchestrator.TabIndex = 33;
            this.lblResultHttpOrchestrator.Text = "OK";
            // 
            // lblResultHttpsZtp
            // 
            this.lblResultHttpsZtp.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultHttpsZtp.Location = new System.Drawing.Point(773, 675);
            this.lblResultHttpsZtp.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultHttpsZtp.Name = "lblResultHttpsZtp";
            this.lblResultHttpsZtp.Size = new System.Drawing.Size(180, 28);
            this.lblResultHttpsZtp.TabIndex = 34;
            this.lblResultHttpsZtp.Text = "OK";
            // 
            // lblTitleDnsIso
            // 
            this.lblTitleDnsIso.AutoSize = true;
            this.lblTitleDnsIso.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleDnsIso.Location = new System.Drawing.Point(72, 434);
            this.lblTitleDnsIso.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleDnsIso.Name = "lblTitleDnsIso";
            this.lblTitleDnsIso.Size = new System.Drawing.Size(264, 29);
            this.lblTitleDnsIso.TabIndex = 35;
            this.lblTitleDnsIso.Text = "07.DNS(ISOサーバー)";
            // 
            // lblResultDnsIso
            // 
            this.lblResultDnsIso.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultDnsIso.Location = new System.Drawing.Point(773, 435);
            this.lblResultDnsIso.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultDnsIso.Name = "lblResultDnsIso";
            this.lblResultDnsIso.Size = new System.Drawing.Size(180, 28);
            this.lblResultDnsIso.TabIndex = 36;
            this.lblResultDnsIso.Text = "OK";
            // 
            // lblResultHttpsIso
            // 
            this.lblResultHttpsIso.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblResultHttpsIso.Location = new System.Drawing.Point(773, 726);
            this.lblResultHttpsIso.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblResultHttpsIso.Name = "lblResultHttpsIso";
            this.lblResultHttpsIso.Size = new System.Drawing.Size(180, 28);
            this.lblResultHttpsIso.TabIndex = 38;
            this.lblResultHttpsIso.Text = "OK";
            // 
            // lblTitleHttpsIso
            // 
            this.lblTitleHttpsIso.AutoSize = true;
            this.lblTitleHttpsIso.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitleHttpsIso.Location = new System.Drawing.Point(72, 729);
            this.lblTitleHttpsIso.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTitleHttpsIso.Name = "lblTitleHttpsIso";
            this.lblTitleHttpsIso.Size = new System.Drawing.Size(297, 29);
            this.lblTitleHttpsIso.TabIndex = 37;
            this.lblTitleHttpsIso.Text = "13.HTTPS(ISOサーバー)";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(973, 1000);
            this.ControlBox = false;
            this.Controls.Add(this.lblResultHttpsIso);
            this.Controls.Add(this.lblTitleHttpsIso);
            this.Controls.Add(this.lblResultDnsIso);
            this.Controls.Add(this.lblTitleDnsIso);
            this.Controls.Add(this.lblResultHttpsZtp);
            this.Controls.Add(this.lblResultHttpOrchestrator);
            this.Controls.Add(this.lblResultWanMtu);
            this.Controls.Add(this.lblResultStun);
            this.Controls.Add(this.lblResultNtpTimeSync);
            this.Controls.Add(this.lblResultDnsNtp);
            this.Controls.Add(this.lblResultDnsOrchestrator);
            this.Controls.Add(this.lblResultDnsStun);
            this.Controls.Add(this.lblResultDnsZtp);
            this.Controls.Add(this.lblResultIns);
            this.Controls.Add(this.lblResultDgw);
            this.Controls.Add(this.lblGuide);
            this.Controls.Add(this.lblTitleHttpsZtp);
            this.Controls.Add(this.lblTitleHttpOrchestrator);
            this.Controls.Add(this.lblTitleWanMtu);
            this.Controls.Add(this.lblTitleStun);
            this.Controls.Add(this.lblTitleNtpTimeSync);
            this.Controls.Add(this.lblTitleDnsNtp);
            this.Controls.Add(this.lblTitleDnsOrchestrator);
            this.Controls.Add(this.lblTitleDnsStun);
            this.Controls.Add(this.lblTitleDnsZtp);
            this.Controls.Add(this.lblTitleIns);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTitleDgw);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExec);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CloudWAN ZTP試験ツール";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnExec;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTitleDgw;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTitleIns;
        private System.Windows.Forms.Label lblTitleDnsZtp;
        private System.Windows.Forms.Label lblTitleDnsStun;
        private System.Windows.Forms.Label lblTitleDnsOrchestrator;
        private System.Windows.Forms.Label lblTitleDnsNtp;
        private System.Windows.Forms.Label lblTitleNtpTimeSync;
        private System.Windows.Forms.Label lblTitleStun;
        private System.Windows.Forms.Label lblTitleWanMtu;
        private System.Windows.Forms.Label lblTitleHttpOrchestrator;
        private System.Windows.Forms.Label lblTitleHttpsZtp;
        private System.Windows.Forms.Label lblGuide;
        private System.Windows.Forms.Label lblResultDgw;
        private System.Windows.Forms.Label lblResultIns;
        private System.Windows.Forms.Label lblResultDnsZtp;
        private System.Windows.Forms.Label lblResultDnsStun;
        private System.Windows.Forms.Label lblResultDnsOrchestrator;
        private System.Windows.Forms.Label lblResultDnsNtp;
        private System.Windows.Forms.Label lblResultNtpTimeSync;
        private System.Windows.Forms.Label lblResultStun;
        private System.Windows.Forms.Label lblResultWanMtu;
        private System.Windows.Forms.Label lblResultHttpOrchestrator;
        private System.Windows.Forms.Label lblResultHttpsZtp;
        private System.Windows.Forms.Label lblTitleDnsIso;
        private System.Windows.Forms.Label lblResultDnsIso;
        private System.Windows.Forms.Label lblResultHttpsIso;
        private System.Windows.Forms.Label lblTitleHttpsIso;
    }
}
