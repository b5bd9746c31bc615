namespace Beltaro.UpdateVersion.Alert
{
    partial class frmAlert
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlert));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lstProcessoInstalacao = new System.Windows.Forms.TreeView();
            this.pnlAcaoInstalacao = new System.Windows.Forms.Panel();
            this.rdbQuatroHoras = new System.Windows.Forms.RadioButton();
            this.rdbUmaHora = new System.Windows.Forms.RadioButton();
            this.rdbTrintaMinutos = new System.Windows.Forms.RadioButton();
            this.rdbImediato = new System.Windows.Forms.RadioButton();
            this.lblIntervalo = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.tbDados = new System.Windows.Forms.TableLayoutPanel();
            this.lblComando = new System.Windows.Forms.Label();
            this.lblAplicativo = new System.Windows.Forms.Label();
            this.txtAplicativo = new System.Windows.Forms.Label();
            this.txtAgendamento = new System.Windows.Forms.Label();
            this.lblAgendamento = new System.Windows.Forms.Label();
            this.txtComando = new System.Windows.Forms.Label();
            this.lblVersao = new System.Windows.Forms.Label();
            this.tmClose = new System.Windows.Forms.Timer(this.components);
            this.tmAutomaticProcess = new System.Windows.Forms.Timer(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.pnlAcaoInstalacao.SuspendLayout();
            this.tbDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "uploadimportmap.gif");
            this.imageList.Images.SetKeyName(1, "btn_lookup_resolving.gif");
            this.imageList.Images.SetKeyName(2, "importwizard_greentick.gif");
            this.imageList.Images.SetKeyName(3, "importwizard_yellowwarning.gif");
            this.imageList.Images.SetKeyName(4, "importwizard_newentityalert.gif");
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.BalloonTipText = "Só testando o balão...";
            this.notifyIcon.BalloonTipTitle = "Alert";
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Alert UpdateVersion";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrincipal.Controls.Add(this.lstProcessoInstalacao);
            this.pnlPrincipal.Controls.Add(this.pnlAcaoInstalacao);
            this.pnlPrincipal.Controls.Add(this.tbDados);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 33);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(683, 204);
            this.pnlPrincipal.TabIndex = 18;
            // 
            // lstProcessoInstalacao
            // 
            this.lstProcessoInstalacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstProcessoInstalacao.ImageIndex = 0;
            this.lstProcessoInstalacao.ImageList = this.imageList;
            this.lstProcessoInstalacao.Location = new System.Drawing.Point(11, 97);
            this.lstProcessoInstalacao.Name = "lstProcessoInstalacao";
            this.lstProcessoInstalacao.SelectedImageIndex = 0;
            this.lstProcessoInstalacao.ShowLines = false;
            this.lstProcessoInstalacao.ShowRootLines = false;
            this.lstProcessoInstalacao.Size = new System.Drawing.Size(501, 97);
            this.lstProcessoInstalacao.TabIndex = 20;
            // 
            // pnlAcaoInstalacao
            // 
            this.pnlAcaoInstalacao.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlAcaoInstalacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAcaoInstalacao.Controls.Add(this.rdbQuatroHoras);
            this.pnlAcaoInstalacao.Controls.Add(this.rdbUmaHora);
            this.pnlAcaoInstalacao.Controls.Add(this.rdbTrintaMinutos);
            this.pnlAcaoInstalacao.Controls.Add(this.rdbImediato);
            this.pnlAcaoInstalacao.Controls.Add(this.lblIntervalo);
            this.pnlAcaoInstalacao.Controls.Add(this.btnOk);
            this.pnlAcaoInstalacao.Location = new System.Drawing.Point(523, -1);
            this.pnlAcaoInstalacao.Name = "pnlAcaoInstalacao";
            this.pnlAcaoInstalacao.Size = new System.Drawing.Size(159, 204);
            this.pnlAcaoInstalacao.TabIndex = 19;
            // 
            // rdbQuatroHoras
            // 
            this.rdbQuatroHoras.AutoSize = true;
            this.rdbQuatroHoras.Location = new System.Drawing.Point(12, 89);
            this.rdbQuatroHoras.Name = "rdbQuatroHoras";
            this.rdbQuatroHoras.Size = new System.Drawing.Size(62, 17);
            this.rdbQuatroHoras.TabIndex = 16;
            this.rdbQuatroHoras.Tag = "240";
            this.rdbQuatroHoras.Text = "4 Horas";
            this.rdbQuatroHoras.UseVisualStyleBackColor = true;
            // 
            // rdbUmaHora
            // 
            this.rdbUmaHora.AutoSize = true;
            this.rdbUmaHora.Location = new System.Drawing.Point(12, 70);
            this.rdbUmaHora.Name = "rdbUmaHora";
            this.rdbUmaHora.Size = new System.Drawing.Size(57, 17);
            this.rdbUmaHora.TabIndex = 15;
            this.rdbUmaHora.Tag = "60";
            this.rdbUmaHora.Text = "1 Hora";
            this.rdbUmaHora.UseVisualStyleBackColor = true;
            // 
            // rdbTrintaMinutos
            // 
            this.rdbTrintaMinutos.AutoSize = true;
            this.rdbTrintaMinutos.Location = new System.Drawing.Point(12, 50);
            this.rdbTrintaMinutos.Name = "rdbTrintaMinutos";
            this.rdbTrintaMinutos.Size = new System.Drawing.Size(77, 17);
            this.rdbTrintaMinutos.TabIndex = 14;
            this.rdbTrintaMinutos.Tag = "30";
            this.rdbTrintaMinutos.Text = "30 Minutos";
            this.rdbTrintaMinutos.UseVisualStyleBackColor = true;
            // 
            // rdbImediato
            // 
            this.rdbImediato.AutoSize = true;
            this.rdbImediato.Checked = true;
            this.rdbImediato.Location = new System.Drawing.Point(12, 29);
            this.rdbImediato.Name = "rdbImediato";
            this.rdbImediato.Size = new System.Drawing.Size(65, 17);
            this.rdbImediato.TabIndex = 13;
            this.rdbImediato.TabStop = true;
            this.rdbImediato.Tag = "0";
            this.rdbImediato.Text = "Imediato";
            this.rdbImediato.UseVisualStyleBackColor = true;
            // 
            // lblIntervalo
            // 
            this.lblIntervalo.AutoSize = true;
            this.lblIntervalo.Location = new System.Drawing.Point(12, 7);
            this.lblIntervalo.Name = "lblIntervalo";
            this.lblIntervalo.Size = new System.Drawing.Size(107, 13);
            this.lblIntervalo.TabIndex = 11;
            this.lblIntervalo.Text = "Iniciar Instalação em:";
            this.lblIntervalo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(7, 171);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(142, 26);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tbDados
            // 
            this.tbDados.ColumnCount = 2;
            this.tbDados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tbDados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82F));
            this.tbDados.Controls.Add(this.lblComando, 0, 2);
            this.tbDados.Controls.Add(this.lblAplicativo, 0, 0);
            this.tbDados.Controls.Add(this.txtAplicativo, 1, 0);
            this.tbDados.Controls.Add(this.txtAgendamento, 1, 1);
            this.tbDados.Controls.Add(this.lblAgendamento, 0, 1);
            this.tbDados.Controls.Add(this.txtComando, 1, 2);
            this.tbDados.Location = new System.Drawing.Point(11, 12);
            this.tbDados.Name = "tbDados";
            this.tbDados.RowCount = 3;
            this.tbDados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbDados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbDados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tbDados.Size = new System.Drawing.Size(501, 79);
            this.tbDados.TabIndex = 18;
            // 
            // lblComando
            // 
            this.lblComando.AutoSize = true;
            this.lblComando.Location = new System.Drawing.Point(3, 52);
            this.lblComando.Name = "lblComando";
            this.lblComando.Size = new System.Drawing.Size(52, 13);
            this.lblComando.TabIndex = 4;
            this.lblComando.Text = "Comando";
            // 
            // lblAplicativo
            // 
            this.lblAplicativo.AutoSize = true;
            this.lblAplicativo.Location = new System.Drawing.Point(3, 0);
            this.lblAplicativo.Name = "lblAplicativo";
            this.lblAplicativo.Size = new System.Drawing.Size(56, 13);
            this.lblAplicativo.TabIndex = 0;
            this.lblAplicativo.Text = "Aplicativo:";
            // 
            // txtAplicativo
            // 
            this.txtAplicativo.AutoSize = true;
            this.txtAplicativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAplicativo.Location = new System.Drawing.Point(93, 0);
            this.txtAplicativo.Name = "txtAplicativo";
            this.txtAplicativo.Size = new System.Drawing.Size(0, 13);
            this.txtAplicativo.TabIndex = 1;
            // 
            // txtAgendamento
            // 
            this.txtAgendamento.AutoSize = true;
            this.txtAgendamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAgendamento.Location = new System.Drawing.Point(93, 26);
            this.txtAgendamento.Name = "txtAgendamento";
            this.txtAgendamento.Size = new System.Drawing.Size(0, 13);
            this.txtAgendamento.TabIndex = 3;
            // 
            // lblAgendamento
            // 
            this.lblAgendamento.AutoSize = true;
            this.lblAgendamento.Location = new System.Drawing.Point(3, 26);
            this.lblAgendamento.Name = "lblAgendamento";
            this.lblAgendamento.Size = new System.Drawing.Size(73, 13);
            this.lblAgendamento.TabIndex = 2;
            this.lblAgendamento.Text = "Agendamento";
            // 
            // txtComando
            // 
            this.txtComando.AutoSize = true;
            this.txtComando.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComando.Location = new System.Drawing.Point(93, 52);
            this.txtComando.Name = "txtComando";
            this.txtComando.Size = new System.Drawing.Size(0, 13);
            this.txtComando.TabIndex = 5;
            // 
            // lblVersao
            // 
            this.lblVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblVersao.Location = new System.Drawing.Point(536, 7);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(159, 23);
            this.lblVersao.TabIndex = 19;
            this.lblVersao.Text = "Versão:";
            this.lblVersao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVersao.MouseLeave += new System.EventHandler(this.lblVersao_MouseLeave);
            this.lblVersao.MouseHover += new System.EventHandler(this.lblVersao_MouseHover);
            // 
            // tmClose
            // 
            this.tmClose.Interval = 30000;
            this.tmClose.Tick += new System.EventHandler(this.tmClose_Tick);
            // 
            // tmAutomaticProcess
            // 
            this.tmAutomaticProcess.Interval = 30000;
            this.tmAutomaticProcess.Tick += new System.EventHandler(this.tmAutomaticProcess_Tick);
            // 
            // frmAlert
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Beltaro.UpdateVersion.Alert.Properties.Resources.app_back;
            this.ClientSize = new System.Drawing.Size(707, 249);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.pnlPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alerta Beltaro Update";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAlert_FormClosing);
            this.Click += new System.EventHandler(this.mniRestaurar_Click);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlAcaoInstalacao.ResumeLayout(false);
            this.pnlAcaoInstalacao.PerformLayout();
            this.tbDados.ResumeLayout(false);
            this.tbDados.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.TreeView lstProcessoInstalacao;
        private System.Windows.Forms.Panel pnlAcaoInstalacao;
        private System.Windows.Forms.RadioButton rdbQuatroHoras;
        private System.Windows.Forms.RadioButton rdbUmaHora;
        private System.Windows.Forms.RadioButton rdbTrintaMinutos;
        private System.Windows.Forms.RadioButton rdbImediato;
        private System.Windows.Forms.Label lblIntervalo;
        private System.Windows.Forms.TableLayoutPanel tbDados;
        private System.Windows.Forms.Label lblAplicativo;
        private System.Windows.Forms.Label txtAplicativo;
        private System.Windows.Forms.Label lblAgendamento;
        private System.Windows.Forms.Label txtAgendamento;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblVersao;
        private System.Windows.Forms.Timer tmClose;
        private System.Windows.Forms.Timer tmAutomaticProcess;
        private System.Windows.Forms.Label lblComando;
        private System.Windows.Forms.Label txtComando;
    }
}
