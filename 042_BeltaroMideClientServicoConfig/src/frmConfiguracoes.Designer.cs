namespace Beltaro.Mid_e.Client.ServicoConfig
{
    partial class frmConfiguracoes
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguracoes));
            this.btnIniciar = new System.Windows.Forms.Button();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.btnStatus = new System.Windows.Forms.Button();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.LogoBeltaro = new System.Windows.Forms.PictureBox();
            this.lblConfig = new System.Windows.Forms.Label();
            this.lnkConfig = new System.Windows.Forms.LinkLabel();
            this.lblCnpj = new System.Windows.Forms.Label();
            this.txtCnpj = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lblVersao = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBeltaro)).BeginInit();
            this.SuspendLayout();
            // 
            // btnIniciar
            // 
            this.btnIniciar.Location = new System.Drawing.Point(6, 235);
            this.btnIniciar.Name = "btnIniciar";
            this.btnIniciar.Size = new System.Drawing.Size(151, 25);
            this.btnIniciar.TabIndex = 1;
            this.btnIniciar.Text = "Iniciar Serviço";
            this.btnIniciar.UseVisualStyleBackColor = true;
            this.btnIniciar.Visible = false;
            this.btnIniciar.Click += new System.EventHandler(this.btnIniciar_Click);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.ForeColor = System.Drawing.Color.Red;
            this.lblMensagem.Location = new System.Drawing.Point(5, 125);
            this.lblMensagem.MaximumSize = new System.Drawing.Size(830, 40);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(69, 13);
            this.lblMensagem.TabIndex = 3;
            this.lblMensagem.Text = "lblMensagem";
            this.lblMensagem.Visible = false;
            // 
            // btnStatus
            // 
            this.btnStatus.Location = new System.Drawing.Point(163, 235);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(151, 25);
            this.btnStatus.TabIndex = 4;
            this.btnStatus.Text = "Verifica Status do Serviço";
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Visible = false;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.SlateGray;
            this.lblTitulo.Location = new System.Drawing.Point(139, 36);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(467, 37);
            this.lblTitulo.TabIndex = 5;
            this.lblTitulo.Text = "Fiscal Flow Configurações";
            // 
            // LogoBeltaro
            // 
            this.LogoBeltaro.Image = global::Beltaro.Mid_e.Client.ServicoConfig.Properties.Resources.logo;
            this.LogoBeltaro.Location = new System.Drawing.Point(5, 11);
            this.LogoBeltaro.Name = "LogoBeltaro";
            this.LogoBeltaro.Size = new System.Drawing.Size(124, 73);
            this.LogoBeltaro.TabIndex = 6;
            this.LogoBeltaro.TabStop = false;
            // 
            // lblConfig
            // 
            this.lblConfig.AutoSize = true;
            this.lblConfig.Location = new System.Drawing.Point(5, 272);
            this.lblConfig.Name = "lblConfig";
            this.lblConfig.Size = new System.Drawing.Size(194, 13);
            this.lblConfig.TabIndex = 7;
            this.lblConfig.Text = "Para mais configurações acessar o link:";
            this.lblConfig.Visible = false;
            // 
            // lnkConfig
            // 
            this.lnkConfig.AutoSize = true;
            this.lnkConfig.Location = new System.Drawing.Point(223, 272);
            this.lnkConfig.Name = "lnkConfig";
            this.lnkConfig.Size = new System.Drawing.Size(107, 13);
            this.lnkConfig.TabIndex = 8;
            this.lnkConfig.TabStop = true;
            this.lnkConfig.Text = "http://localhost:8089";
            this.lnkConfig.Visible = false;
            this.lnkConfig.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkConfig_LinkClicked);
            // 
            // lblCnpj
            // 
            this.lblCnpj.AutoSize = true;
            this.lblCnpj.Location = new System.Drawing.Point(8, 209);
            this.lblCnpj.Name = "lblCnpj";
            this.lblCnpj.Size = new System.Drawing.Size(28, 13);
            this.lblCnpj.TabIndex = 10;
            this.lblCnpj.Text = "Cnpj";
            // 
            // txtCnpj
            // 
            this.txtCnpj.Location = new System.Drawing.Point(57, 206);
            this.txtCnpj.MaxLength = 14;
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.Size = new System.Drawing.Size(176, 20);
            this.txtCnpj.TabIndex = 11;
            this.txtCnpj.TextChanged += new System.EventHandler(this.txtCnpj_TextChanged);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(239, 206);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = ">>";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // timer
            // 
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lblVersao
            // 
            this.lblVersao.AutoSize = true;
            this.lblVersao.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersao.ForeColor = System.Drawing.Color.SlateGray;
            this.lblVersao.Location = new System.Drawing.Point(225, 73);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(0, 37);
            this.lblVersao.TabIndex = 12;
            // 
            // frmConfiguracoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(605, 295);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.txtCnpj);
            this.Controls.Add(this.lblCnpj);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lnkConfig);
            this.Controls.Add(this.lblConfig);
            this.Controls.Add(this.LogoBeltaro);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnStatus);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btnIniciar);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmConfiguracoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração do Serviço Fiscal Flow Client";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfiguracoes_FormClosing);
            this.Load += new System.EventHandler(this.frmConfiguracoes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LogoBeltaro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnIniciar;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.PictureBox LogoBeltaro;
        private System.Windows.Forms.Label lblConfig;
        private System.Windows.Forms.LinkLabel lnkConfig;
        private System.Windows.Forms.Label lblCnpj;
        private System.Windows.Forms.TextBox txtCnpj;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label lblVersao;
    }
}
