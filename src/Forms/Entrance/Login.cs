/*
 * Shows a borderless, draggable login dialog that checks the account and password, then calls the
 * JobService login asynchronously. picLogin_Click validates the input, encrypts the password with
 * Cry and starts LoginAsync. client_LoginCompleted reads the reply, stores the account fields in
 * static Program members and sets DialogResult to OK. The fields username, pwd and bolLogin carry
 * state from the click to that callback. The remember-password file under SaveMe is written or
 * deleted by the callback and read back once by timer1 shortly after the form opens. Button images
 * are cut from horizontal sprite sheets by shifting the draw rectangle left by one frame width per
 * state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;
using System.IO;
using System.Xml;
using System.Text. RegularExpressions ;

namespace VELNOLIA.Forms.Entrance
{
    public class Login : Form
    {
        /// <summary>
        /// Password box: masked with '*', MaxLength 12 to match the 6–12 length check in
        /// picLogin_Click.
        /// </summary>
        private KryptonTextBox textBox2;
        /// <summary>
        /// Account name box, limited to 25 characters; Enter here also triggers login through
        /// Login_KeyDown.
        /// </summary>
        private KryptonTextBox textBox1;
        /// <summary>
        /// When checked at the time of a successful login, the credentials are saved to the SaveMe
        /// file; when unchecked, that file is deleted.
        /// </summary>
        private KryptonCheckBox checkBox1;
        private Label lblRegister;
        private Label lblPwd;
        private PictureBox picLogin;
        private PictureBox picClosebtn;
        /// <summary>
        /// One-shot timer: it starts enabled at 10 ms and disables itself on its first tick, so the
        /// saved credentials load once, just after the form appears.
        /// </summary>
        private Timer timer1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set in picLogin_Click and read again in client_LoginCompleted, where it is re-encrypted
        /// for the saved file.
        /// </summary>
        private string username = "";                                           //登录账户
        /// <summary>
        /// Holds the password already encrypted with _cry; this encrypted value is both sent to the
        /// service and written directly into the saved file.
        /// </summary>
        private string pwd = "";                                                //登录账户密码
        /// <summary>
        /// Gate that stops a second LoginAsync while one is pending; cleared in picLogin_Click,
        /// restored only when the login fails.
        /// </summary>
        private bool bolLogin = true;                                           //判断是否可以登录
        public string strpath = null;                                           //登陆启动程序命令行

        /// <summary>
        /// Stays null if the constructor in Login_Load throws; a later LoginAsync call then fails
        /// inside picLogin_Click's try block and shows the network message.
        /// </summary>
        private JobService client = null;                                       //调用web service构造函数
        /// <summary>
        /// Stores the negated client coordinates of the press, so adding it to the screen cursor
        /// position gives the form's new top-left corner.
        /// </summary>
        private Point startPoint;                                               //鼠标按下时在窗口上的坐标
        private bool isMouseDown = false;                                       //鼠标是否按下      
        //记住密码
        string dirPath1 = Application.StartupPath + @"\SaveMe\";
        /// <summary>
        /// One shared instance, used for encrypting on login and save, and for decrypting in
        /// timer1_Tick, always with the same key.
        /// </summary>
        Cry _cry = new Cry();                                                   //加密解密
        public Login()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the given string in strpath before the controls are built; otherwise identical to
        /// the parameterless constructor.
        /// </summary>
        public Login(string str)
        {
            strpath = str;
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the component container, which owns timer1, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. All three KeyDown handlers and the form's mouse handlers
        /// are wired here, so renaming a handler means updating this method too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.textBox2 = new KryptonTextBox();
            this.textBox1 = new KryptonTextBox();
            this.checkBox1 = new KryptonCheckBox();
            this.lblRegister = new Label();
            this.lblPwd = new Label();
            this.picLogin = new PictureBox();
            this.picClosebtn = new PictureBox();
            this.timer1 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClosebtn)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(81, 112);
            this.textBox2.MaxLength = 12;
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new Size(130, 23);
            this.textBox2.TabIndex = 2;
            this.textBox2.KeyDown += new KeyEventHandler(this.Login_KeyDown);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(81, 85);
            this.textBox1.MaxLength = 25;
            this.textBox1.Name = "textBox1";
            this.textBox1.PaletteMode = PaletteMode.Office2007Silver;
            this.textBox1.Size = new Size(130, 23);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyDown += new KeyEventHandler(this.Login_KeyDown);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = false;
            this.checkBox1.Location = new Point(68, 142);
            this.checkBox1.Margin = new Padding(0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.PaletteMode = PaletteMode.Office2007Silver;
            this.checkBox1.Size = new Size(13, 13);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Values.Text = "";
            // 
            // lblRegister
            // 
            this.lblRegister.BackColor = Color.Transparent;
            this.lblRegister.Cursor = Cursors.Hand;
            this.lblRegister.Location = new Point(218, 84);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new Size(60, 24);
            this.lblRegister.TabIndex = 23;
            this.lblRegister.MouseLeave += new EventHandler(this.lblRegister_MouseLeave);
            this.lblRegister.Click += new EventHandler(this.lblRegister_Click);
            this.lblRegister.MouseEnter += new EventHandler(this.lblRegister_MouseEnter);
            // 
            // lblPwd
            // 
            this.lblPwd.BackColor = Color.Transparent;
            this.lblPwd.Cursor = Cursors.Hand;
            this.lblPwd.Location = new Point(155, 139);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new Size(51, 20);
            this.lblPwd.TabIndex = 24;
            this.lblPwd.MouseLeave += new EventHandler(this.lblPwd_MouseLeave);
            this.lblPwd.Click += new EventHandler(this.lblPwd_Click);
            this.lblPwd.MouseEnter += new EventHandler(this.lblPwd_MouseEnter);
            // 
            // picLogin
            // 
            this.picLogin.Cursor = Cursors.Hand;
            this.picLogin.Location = new Point(95, 161);
            this.picLogin.Name = "picLogin";
            this.picLogin.Size = new Size(109, 31);
            this.picLogin.TabIndex = 26;
            this.picLogin.TabStop = false;
            this.picLogin.MouseLeave += new EventHandler(this.picLogin_MouseLeave);
            this.picLogin.Click += new EventHandler(this.picLogin_Click);
            this.picLogin.MouseDown += new MouseEventHandler(this.picLogin_MouseDown);
            this.picLogin.MouseHover += new EventHandler(this.picLogin_MouseHover);
            // 
            // picClosebtn
            // 
            this.picClosebtn.BackgroundImage = ((Image)(resources.GetObject("picClosebtn.BackgroundImage")));
            this.picClosebtn.Cursor = Cursors.Hand;
            this.picClosebtn.Location = new Point(261, 10);
            this.picClosebtn.Name = "picClosebtn";
            this.picClosebtn.Size = new Size(28, 28);
            this.picClosebtn.TabIndex = 27;
            this.picClosebtn.TabStop = false;
            this.picClosebtn.MouseLeave += new EventHandler(this.picClosebtn_MouseLeave);
            this.picClosebtn.Click += new EventHandler(this.picClosebtn_Click);
            this.picClosebtn.MouseDown += new MouseEventHandler(this.picClosebtn_MouseDown);
            this.picClosebtn.MouseHover += new EventHandler(this.picClosebtn_MouseHover);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // Login
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(298, 194);
            this.Controls.Add(this.picClosebtn);
            this.Controls.Add(this.picLogin);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.lblRegister);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Login";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Login";
            this.Load += new EventHandler(this.Login_Load);
            this.MouseUp += new MouseEventHandler(this.Login_MouseUp);
            this.MouseDown += new MouseEventHandler(this.Login_MouseDown);
            this.MouseMove += new MouseEventHandler(this.Login_MouseMove);
            this.KeyDown += new KeyEventHandler(this.Login_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClosebtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //注册
        private void lblRegister_MouseEnter(object sender, EventArgs e)
        {
            // The sheet holds two 58-pixel frames; drawing it 116 wide at x = -58 leaves only the
            // right (hover) frame inside the 58×24 bitmap.
            Image imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/register+forget/register_forget_piexlate.png"); //读取图像
            Rectangle rect = new Rectangle(-58, 0, 116, 24);                                                //截取区域
            Bitmap bitmap = new Bitmap(58, 24);                                                             //定义注册按钮图片大小
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域 
            lblRegister.Image = bitmap;
        }
        private void lblRegister_MouseLeave(object sender, EventArgs e)
        {
            Image imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/register+forget/register_forget_piexlate.png"); //读取图像
            // Offset 0 shows the left, normal frame again; the same slice is drawn in Login_Load
            // for the initial state.
            Rectangle rect = new Rectangle(0, 0, 116, 24);                                                  //截取区域
            Bitmap bitmap = new Bitmap(58, 24);                                                             //定义注册按钮图片大小
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域 
            lblRegister.Image = bitmap;
        }

        //忘记密码
        private void lblPwd_MouseEnter(object sender, EventArgs e)
        {
            Image imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/register+forget/Register_Forget_piexlate_1.png"); //读取图像
            // Same two-frame scheme as the register label, with 51-pixel frames: drawing at -51 in
            // a 102-wide rectangle shows the hover half.
            Rectangle rect = new Rectangle(-51, 0, 102, 20);                                                //截取区域
            Bitmap bitmap = new Bitmap(51, 20);                                                             //定义忘记密码按钮图片大小
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域 
            lblPwd.Image = bitmap;
        }
        private void lblPwd_MouseLeave(object sender, EventArgs e)
        {
            Image imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/register+forget/Register_Forget_piexlate_1.png"); //读取图像
            // Offset 0 restores the left, normal frame of the forgot-password sheet.
            Rectangle rect = new Rectangle(0, 0, 102, 20);                                                  //截取区域
            Bitmap bitmap = new Bitmap(51, 20);                                                             //定义忘记密码按钮图片大小
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域  
            lblPwd.Image = bitmap;
        }

        //登录按钮
        private void picLogin_MouseHover(object sender, EventArgs e)
        {
            Image imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/Login/login_btn_piexlate.png"); //读取图像
            // The login sheet has three 109-pixel frames (normal, hover, pressed); -109 selects
            // the middle one. Example: the pixel at sheet x = 150 lands at bitmap x = 41.
            Rectangle rect = new Rectangle(-109, 0, 327, 31);                                               //截取区域
            Bitmap bitmap = new Bitmap(109, 31);                                                            //定义登陆按钮图片大小
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域  
            // Normal size mode shows the bitmap unscaled, which matches the control's 109×31 size.
            this.picLogin.SizeMode = PictureBoxSizeMode.Normal;
            this.picLogin.Image = bitmap;
        }
        private void picLogin_MouseLeave(object sender, EventArgs e)
        {
            Image imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/Login/login_btn_piexlate.png"); //读取图像
            // Offset 0 returns to the normal frame when the pointer leaves.
            Rectangle rect = new Rectangle(0, 0, 327, 31);                                                 //截取区域
            Bitmap bitmap = new Bitmap(109, 31);                                                            //定义登陆按钮图片大小
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域  
            this.picLogin.SizeMode = PictureBoxSizeMode.Normal;
            this.picLogin.Image = bitmap;
        }
        private void picLogin_MouseDown(object sender, MouseEventArgs e)
        {
            Image imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/Login/login_btn_piexlate.png"); //读取图像
            // -218 shifts past two frames to show the third, pressed frame while the button is
            // held.
            Rectangle rect = new Rectangle(-218, 0, 327, 31);                                                   //截取区域
            Bitmap bitmap = new Bitmap(109, 31);                                                                //定义登陆按钮图片大小
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域  
            this.picLogin.SizeMode = PictureBoxSizeMode.Normal;
            this.picLogin.Image = bitmap;
        }

        //关闭登陆窗口
        private void picClosebtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/Close/close_btn_piexlate.png"); //读取图像
            // The close sheet is drawn 118 wide; -84 shows the slice used for the pressed state in
            // the 28×28 bitmap.
            Rectangle rect = new Rectangle(-84, 0, 118, 28);                                                //截取区域
            Bitmap bitmap = new Bitmap(28, 28);                                                             //定义关闭按钮图片大小
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域  
            this.picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picClosebtn.Image = bitmap;
        }
        private void picClosebtn_MouseHover(object sender, EventArgs e)
        {
            Image imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/Close/close_btn_piexlate.png"); //读取图像
            // -42 shows the hover slice, between the normal slice at 0 and the pressed slice at
            // -84.
            Rectangle rect = new Rectangle(-42, 0, 118, 28);                                                //截取区域
            Bitmap bitmap = new Bitmap(28, 28);                                                             //定义关闭按钮图片大小
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域  
            this.picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picClosebtn.Image = bitmap;
        }
        private void picClosebtn_MouseLeave(object sender, EventArgs e)
        {
            Image imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/Close/close_btn_piexlate.png"); //读取图像
            // Offset 0 restores the normal close-button slice.
            Rectangle rect = new Rectangle(0, 0, 118, 28);                                                  //截取区域
            Bitmap bitmap = new Bitmap(28, 28);                                                             //定义关闭按钮图片大小
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域  
            this.picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picClosebtn.Image = bitmap;
        }
        //加载
        private void Login_Load(object sender, EventArgs e)
        {
            //加载点击动画
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + @"/Skins/Images/Login/login_move.png"));

            // Draws each button's normal frame (offset 0) once at load, because the Enter and
            // Leave handlers only run after the first pointer movement.
            Image imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/register+forget/register_forget_piexlate.png"); //读取图像
            Rectangle rect = new Rectangle(0, 0, 116, 24);                                                  //截取区域
            Bitmap bitmap = new Bitmap(58, 24);                                                             //定义注册按钮图片大小
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域 
            this.lblRegister.Image = bitmap;
            imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/register+forget/Register_Forget_piexlate_1.png"); //读取图像
            rect = new Rectangle(0, 0, 102, 20);                                                            //截取区域
            bitmap = new Bitmap(51, 20);                                                                    //定义忘记密码按钮图片大小
            g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域  
            this.lblPwd.Image = bitmap;

            // The close button gets its normal slice before TransparentCS.GetBGImage is called
            // with the button's negated location.
            imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/Close/close_btn_piexlate.png"); //读取图像
            rect = new Rectangle(0, 0, 118, 28);                                                            //截取区域
            bitmap = new Bitmap(28, 28);                                                                    //定义关闭按钮图片大小
            g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域  
            this.picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picClosebtn.Image = bitmap;
            //切割白色默认背景
            Middle.TransparentCS.GetBGImage(this.picClosebtn, -this.picClosebtn.Location.X, -this.picClosebtn.Location.Y);

            // Normal frame of the three-frame login sheet, matching picLogin_MouseLeave.
            imgOriginal = Image.FromFile(Application.StartupPath + @"/Skins/Images/Login/login_btn_piexlate.png"); //读取图像
            rect = new Rectangle(0, 0, 327, 31);                                                            //截取区域
            bitmap = new Bitmap(109, 31);                                                                   //定义登陆按钮图片大小
            g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(imgOriginal, rect);                                                                 //绘制选定区域  
            this.picLogin.SizeMode = PictureBoxSizeMode.Normal;
            this.picLogin.Image = bitmap;

            // Centering is relative to the owner form when the dialog is shown with one.
            this.StartPosition = FormStartPosition.CenterParent;                                            //窗体居中

            // Puts keyboard focus in the account box so typing can start immediately. timer1_Tick
            // may later move focus to the password box.
            this.Focus(); this.Select(); textBox1.Focus();
            //通过工具加载指定Web服务的所木方法
            try
            {
                // The completion handler is attached once here; every later LoginAsync call
                // reports back through client_LoginCompleted on this same client.
                this.client = new JobService();
                client.LoginCompleted += new LoginCompletedEventHandler(client_LoginCompleted);
            }
            catch (Exception)
            {
                // Only the message is shown; client stays null, and the form stays open.
                MessageBoxEx.Show("网络异常或服务器网站关闭，请您稍后尝试!");
            }
        }

        //鼠标按下
        private void Login_MouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDown = true;
            // Example: pressing at client point (40, 10) stores (-40, -10).
            this.startPoint = new Point(-e.X, -e.Y);
        }
        //鼠标移动
        private void Login_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                // With the cursor at screen (540, 310) and startPoint (-40, -10), the form moves
                // to (500, 300), so the grabbed spot stays under the cursor.
                Point mouseDPoint = Control.MousePosition;
                mouseDPoint.Offset(this.startPoint);
                this.Location = mouseDPoint;
            }
        }
        //鼠标弹起
        private void Login_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag makes later MouseMove events leave the form where it is.
            this.isMouseDown = false;
        }

        //注册
        private void lblRegister_Click(object sender, EventArgs e)
        {
            // Opened modally, so the login form waits until the register dialog closes.
            var vRegister = new Register();
            vRegister.ShowDialog();
        }

        //忘记密码
        private void lblPwd_Click(object sender, EventArgs e)
        {
            // Modal as well; nothing from this dialog is read back into the login form.
            var vForgetPasswd = new ForgetPasswd();
            vForgetPasswd.ShowDialog();
        }

        //关闭登陆窗口
        private void picClosebtn_Click(object sender, EventArgs e)
        {
            // Closing without a DialogResult of OK, so a caller checking for OK treats this as a
            // cancelled login.
            this.Close();
        }

        /// <summary>
        /// 判断密码
        /// </summary>
        /// <param name="pwd">输入的密码</param>
        /// <returns>true是 false否</returns>
        public bool _isPwdFormat(string pwd)
        {
            // \w in .NET regex matches Unicode letters, digits and underscore, so "abc_12" passes
            // and "abc-12" fails. The length limits repeat the check in picLogin_Click.
            string pattern = @"^\w{6,12}$";
            return Regex.IsMatch(pwd, pattern);
        }

        //登录按钮
        private void picLogin_Click(object sender, EventArgs e)
        {
            // When bolLogin is false, a request is pending or the login already succeeded, so
            // clicks and Enter presses are ignored.
            if (bolLogin == true)
            {
                try
                {
                    //判断账户
                    if (textBox1.Text == "")
                    {
                        MessageBoxEx.Show("请输入账户名!");
                        textBox1.Focus();
                        return;
                    }
                    if (textBox2.Text == "")
                    {
                        MessageBoxEx.Show("请输入登陆密码!");
                        textBox2.Focus();
                        return;
                    }
                    // Checked before the pattern, so a too-short password gets the length message
                    // rather than the format message; both branches clear the box.
                    if (textBox2.Text.Length < 6 || textBox2.Text.Length > 12)
                    {
                        MessageBoxEx.Show("登陆密码长度要大于等于6小于等于12位");
                        textBox2.Focus();
                        textBox2.Clear();
                        return;
                    }
                    if (!_isPwdFormat(textBox2.Text))
                    {
                        MessageBoxEx.Show("登陆密码只能由字母与数字组合而成");
                        textBox2.Focus();
                        textBox2.Clear();
                        return;
                    }

                    username = textBox1.Text.ToString();
                    // The password is encrypted before sending; the service receives only this
                    // encrypted form.
                    pwd = _cry.EnCrypto(textBox2.Text.ToString(), "<CRYPTO_KEY>");
                    // Cleared before the call, so a second Enter press during the request does
                    // nothing.
                    bolLogin = false;
                    // Returns at once; the result arrives in client_LoginCompleted, which resets
                    // bolLogin on failure.
                    client.LoginAsync(username, pwd);
                }
                catch (Exception ex)
                {
                    // Also reached when client is null because the constructor failed in
                    // Login_Load.
                    MessageBoxEx.Show("网络异常或服务器网站关闭，请您稍后尝试!");
                    try
                    {
                        // Reports the exception message to the service; any failure while
                        // reporting is caught and discarded so only the first message box shows.
                        client.UpLoadError("JobFind", ex.Message, DateTime.Now.ToString(), "", _cry.EnCrypto("<UPLOAD_ERROR_TOKEN>", "<CRYPTO_KEY>"));
                    }
                    catch (Exception) { }
                }
            }
        }
        //定时器
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first, so the file is read only on this single tick.
            timer1.Enabled = false;
            // Without the file, the boxes stay empty and the checkbox stays unchecked.
            if (File.Exists(dirPath1 + "jbfdUn.pswjbfd"))
            {
                FileStream Fs = new FileStream(dirPath1 + "jbfdUn.pswjbfd", FileMode.Open, FileAccess.Read, FileShare.Read);
                StreamReader objReader = new System.IO.StreamReader(Fs);
                string Getsourse = objReader.ReadToEnd();
                Fs.Close();
                objReader.Close();
                string[] strround;

                // Expects the three "&;&;"-separated parts written by client_LoginCompleted:
                // encrypted account, encrypted password, then the marker string.
                strround = Getsourse.Split(new string[1] { "&;&;" }, StringSplitOptions.None);
                textBox1.Text = _cry.Decrypto(strround[0], "<CRYPTO_KEY>");
                // Decrypting yields the plain password that picLogin_Click validates and encrypts
                // again on the next login.
                textBox2.Text = _cry.Decrypto(strround[1], "<CRYPTO_KEY>");
                // Only this marker checks the box and moves focus to the password field, ready for
                // Enter.
                if (strround[2] == "uePswjbfd")
                {
                    checkBox1.Checked = true;
                    textBox2.Focus();
                }
            }
        }
        //弹出登录网络数据
        private void client_LoginCompleted(object sender, LoginCompletedEventArgs e)
        {
            string rst = "";
            try
            {
                // Reading Result throws when the asynchronous call ended with an error, which
                // routes network failures to the catch below.
                rst = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("网络异常或服务器网站关闭，请稍后重启程序!");
                // Re-enables the login button so the user can retry.
                bolLogin = true;
                return;
            }
            // Any reply other than this exact error text counts as a success or as one of the stop
            // replies below.
            if (rst != "账户名或密码错误")
            {
                //判断账户是否停用
                if (rst == "Errors" || rst == "结束")
                {
                    MessageBoxEx.Show("星途有限公司由于受'非典'的影响股权发生变动，所有软件账号暂时停用，正在补偿中，" + "\r\n" + "由此对您带来的不便，我们深感歉意");
                    // Application.Exit is followed by a process exit, so nothing after this branch
                    // runs.
                    System.Windows.Forms.Application.Exit();
                    // Mono 中登录框的模态循环收下退出消息，外层 Application.Run 不返回，进程会留下；在此结束进程
                    Environment.Exit(0);
                    return;
                }
                //记住密码
                if (checkBox1.Checked)
                {
                    // The SaveMe folder is created on demand under the program's startup folder.
                    if (!Directory.Exists(dirPath1))
                        Directory.CreateDirectory(dirPath1);
                    string strwrite = "";
                    strwrite = strwrite + _cry.EnCrypto(username, "<CRYPTO_KEY>") + "&;&;";
                    // pwd is already encrypted from picLogin_Click, so it is written as is; only
                    // the account name is encrypted here.
                    strwrite = strwrite + pwd + "&;&;";
                    strwrite += "uePswjbfd";
                    // FileMode.Create overwrites any earlier saved credentials.
                    FileStream FsTest = new FileStream(dirPath1 + "jbfdUn.pswjbfd", FileMode.Create, FileAccess.ReadWrite);
                    StreamWriter objWrite = new System.IO.StreamWriter(FsTest);
                    objWrite.Write(strwrite);
                    objWrite.Close();
                    FsTest.Close();
                }
                else
                {
                    // Unchecking the box and logging in successfully removes saved credentials.
                    if (File.Exists(dirPath1 + "jbfdUn.pswjbfd"))
                        File.Delete(dirPath1 + "jbfdUn.pswjbfd");
                }

                // The reply is expected as "message|xml". Part 0 goes to Program.strMessage and
                // part 1 is parsed as XML.
                string[] rstarr = rst.Split('|');
                Program.strMessage = rstarr[0];
                XmlDocument myXmlDoc = new XmlDocument();
                //程序固定参数
                //登陆账户
                myXmlDoc.LoadXml(rstarr[1]);
                // Walks the child nodes of returns/info; unknown node names fall through the
                // switch and are ignored.
                foreach (System.Xml.XmlNode xmlNode in myXmlDoc.SelectSingleNode("returns").SelectSingleNode("info").ChildNodes)
                {
                    //登陆账户ID
                    switch (xmlNode.Name)
                    {
                        case "ubid":
                            Program.UserID = xmlNode.InnerText.ToString();
                            break;
                        //登陆账户
                        case "name":
                            Program.UserName = xmlNode.InnerText.ToString();
                            break;
                        //登陆密码
                        case "password":
                            Program.UserPwd = xmlNode.InnerText.ToString();
                            break;
                        //登陆电子邮件
                        case "email":
                            Program.Email = xmlNode.InnerText.ToString();
                            break;
                        case "state":
                            Program.State = xmlNode.InnerText.ToString();
                            break;
                        case "isfirstlogin":
                            Program.IsfirstLogin = xmlNode.InnerText.ToString();
                            break;
                        case "ExpiredUrl":                              //处理字符串截取URL与图片 
                            string[] strEx = new string[3];
                            // Expects three ';'-separated "key,value" pairs and keeps each value.
                            // Example: "a,f.txt;b,p.png;c,web" sets the file, pictures and resume
                            // values to "f.txt", "p.png" and "web".
                            strEx = xmlNode.InnerText.ToString().Split(';');
                            Program.strExpiredUrlFile = strEx[0].Split(',')[1];
                            Program.strPictures = strEx[1].Split(',')[1];
                            Program.strResumeWeb = strEx[2].Split(',')[1];
                            break;
                        //三大招聘网站每周推荐次数
                        case "Recommand":
                            // int.Parse throws on non-numeric text, and that exception is not
                            // caught in this handler.
                            Program.intRecommand = int.Parse(xmlNode.InnerText.ToString());
                            break;
                    }
                }

                // Setting DialogResult on a modally shown form closes it and returns OK to the
                // caller. bolLogin stays false, so no further login can start.
                this.DialogResult = DialogResult.OK;
                Program.bolFlagTopThree = false;         //用于判断是否重新登陆之后三大招聘网站的三条信息是否显示
                MainForm.bolFlag = true;                //用于判断是否显示升级提醒信息
            }
            else
            {
                // Wrong credentials keep the dialog open, refocus the account box and re-enable
                // login.
                MessageBoxEx.Show("登陆失败：账户名或密码错误，请重试！");
                textBox1.Focus();
                bolLogin = true;
            }
        }
        //下沉
        private void Login_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in either text box calls the same handler as the login button, including its
            // bolLogin gate and validation.
            if (e.KeyCode == Keys.Enter)
            {
                picLogin_Click(sender, e);
            }
        }
    }
}
