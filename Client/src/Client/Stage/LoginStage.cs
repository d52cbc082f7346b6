/*
 * Drives the login screen. Enter puts the loading, account, server-select and server-list forms
 * under one loading root and may start an automatic platform sign-in. Tick then advances a timed
 * loading bar until the bar fires its next button. Account entry takes three routes that meet at
 * GameRPC: guest login reuses the stored name and password or creates an account from the device
 * ID; the GoogleLogin route downloads the avatar and then creates an account or logs in by account
 * ID; OnLoginGame sends typed credentials. Credentials live in UserInfo, which Enter and
 * InitLoginStage reload from its file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CCore.Game;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using CSUtility.Component;
using CCore.Support;
using CCore.MsgProc;
using CSUtility.Event.Attribute;
using UISystem;
using RichText = UISystem.RichText;
using CSUtility.Editor;
using UISystem.Message;
using CSUtility.FileDownload;

namespace Client.Stage
{
    /// <summary>
    /// Exposed by AllowClass under the name Stage.LoginStage. As a UIBindAutoUpdate it raises
    /// property changes that bound controls can follow, and as an IStage it gets Enter, Tick and
    /// Leave from the game.
    /// </summary>
    [AllowClass("Stage.LoginStage", CSUtility.Helper.enCSType.Client, "LoginStage", AllowClass.enClassType.All)]
    public class LoginStage : UIBindAutoUpdate, IStage
    {
        /// <summary>
        /// Receives the Enter and Leave notifications after this stage's own work, so hooks on it
        /// see the forms already parented.
        /// </summary>
        [AllowMember("Stage.LoginStage.StageCallBack", CSUtility.Helper.enCSType.Client, "StageCallBack")]
        public StageCallBack CallBack { get; } = new StageCallBack();

        public short CreateAccountEndID = -1;
        Random random = new Random();

        private string mGoogleName = "";
        private string mGoogleHeadUrl = "";
        private string mGoogleInfosPath = "";

        /// <summary>
        /// Download entries keyed by URL. DownGoogleFileAsync refuses a URL already present, and
        /// FileDownloadCompleted fills in FilePath for the matching entry. Guest login, platform
        /// login and logout clear it.
        /// </summary>
        private Dictionary<string, UrlData> mUrlData = new Dictionary<string, UrlData>();

        /// <summary>
        /// The rich text box last clicked through ShowKeyboardInput. The keyboard text and scroll
        /// helpers do nothing until it is set.
        /// </summary>
        private RichTextBox mCurRich;

        public static LoginStage Instance
        {
            get
            {
                // Returns the object the reflection manager keeps for this class, so every caller
                // of Instance shares one LoginStage. DownGoogleFileAsync writes GoogleInfosPath
                // through it.
                return CCore.Support.ReflectionManager.Instance.GetClassObject<LoginStage>("");
            }
        }

        public bool CanLeave
        {
            get
            {
                // Login never blocks a stage switch.
                return true;
            }
        }

        public void Enter(CCore.Game.Game game)
        {
            // Reloads the stored account settings from the UserInfo file on each entry, so
            // SerialUser below reflects the last saved name.
            IConfigurator.FillProperty(UserInfo.Instance, UserInfo.Instance.FullPathName);
            WinForm loadWin = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_LoadingRoot", "") as WinForm;
            if (loadWin != null)
            {
                // Every login form is parented under the loading root, which is attached to the UI
                // root. If the loading root is not found, none of these forms are parented here.
                loadWin.Parent = Game.Instance.RootUIMsg.Root;

                WinForm progressWin = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_LoadingProgressBar", "") as WinForm;
                if (progressWin != null)
                {
                    progressWin.Parent = loadWin;
                }


                WinForm accountWin = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_Account", "") as WinForm;
                if (accountWin != null)
                {
                    // The account and server-select forms start hidden. LogoutCallback later shows
                    // the account form again and hides server select.
                    accountWin.Visibility = Visibility.Hidden;
                    accountWin.Parent = loadWin;
                }

                WinForm selectWin = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_SelectServer", "") as WinForm;
                if (selectWin != null)
                {
                    selectWin.Visibility = Visibility.Hidden;
                    selectWin.Parent = loadWin;
                    
                    var user = selectWin.FindControl("TextAccountName") as TextBlock;
                    if (user != null)
                    {
                        user.Text = UserInfo.Instance.UserNickName;
                    }
                }
                if(SelectSeverForm != null)
                {
                    var logout = SelectSeverForm.FindControl("ButtonLogout") as Button;
                    if (logout != null)
                    {
                        // Removing before adding keeps a single AccountLogout handler on the
                        // button however many times Enter runs.
                        logout.WinButtonClick -= this.AccountLogout;
                        logout.WinButtonClick += this.AccountLogout;
                    }
                }


                WinForm listWin = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_Server", "") as WinForm;
                if (listWin != null)
                {
                    listWin.Parent = loadWin;
                    var content = listWin.FindControl("ShowServerUnit");
                    var itemWin = CCore.Support.ReflectionManager.Instance.GetUIForm("ServerUnit", "") as WinForm;
                    if (itemWin != null)
                    {
                        // One ServerUnit entry is placed inside the server list's ShowServerUnit
                        // container.
                        itemWin.Parent = content;
                    }
                }
            }
            
            // With a stored account name and a sign-in hook set on Game, the platform sign-in
            // starts without waiting for a button press.
            if(!string.IsNullOrEmpty(SerialUser) && Game.Instance.GoogleLogin != null)
            {
                Game.Instance.GoogleLogin();
            }

            this.CallBack.Enter(game, this);
        }

        private string mSerialUserNickName;
        [AllowMember("Stage.LoginStage.InitLoginStage", CSUtility.Helper.enCSType.Client, "初始化LoginStage")]
        public void InitLoginStage(RichTextBox nameRich, RichTextBox pwdRich, int fontsize, string userName, string pwdName)
        {
            // If the settings file cannot be read, the current UserInfo values are saved to its
            // path.
            if (!IConfigurator.FillProperty(UserInfo.Instance, UserInfo.Instance.FullPathName))
            {
                IConfigurator.SaveProperty(UserInfo.Instance, "", UserInfo.Instance.FullPathName);
            }
            // The userName and pwdName arguments are replaced by the stored default name and
            // password, so the boxes show what UserInfo holds.
            userName = UserInfo.Instance.UserDefaultName;
            pwdName = UserInfo.Instance.UserDefaultPassword;
            // Each box is rebuilt as a single text fragment at the given font size: old fragments
            // are cleared, the new one is added, then the document is updated.
            RichText.TextObj txtObj = RichText.FragmentObjFactoryMgr.GetInstance().CreateFragmentObj("text", nameRich.Doc) as RichText.TextObj;
            txtObj.Type = "text";
            txtObj.FontSize = fontsize;
            txtObj.Content = userName;
            nameRich.Doc.FragmentObjs.Clear();
            nameRich.Doc.FragmentObjs.AddLast(txtObj);
            nameRich.Doc.Update();

            RichText.TextObj txtObjPwd = RichText.FragmentObjFactoryMgr.GetInstance().CreateFragmentObj("text", pwdRich.Doc) as RichText.TextObj;
            txtObjPwd.Type = "text";
            txtObjPwd.FontSize = fontsize;
            txtObjPwd.Content = pwdName;
            pwdRich.Doc.FragmentObjs.Clear();
            pwdRich.Doc.FragmentObjs.AddLast(txtObjPwd);
            pwdRich.Doc.Update();

            // Same remove-then-add pattern as in Enter, so repeated initialisation does not stack
            // click handlers on the guest and sign-in buttons.
            WinForm mAccountForm = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_Account", "") as WinForm;
            var guest = mAccountForm.FindControl("GuestLogin") as Button;
            if (guest != null)
            {
                guest.WinButtonClick -= this.GuestLogin;
                guest.WinButtonClick += this.GuestLogin;
            }
            var googleLogin = mAccountForm.FindControl("BtnGoogleLogin") as Button;
            if (googleLogin != null)
            {
                googleLogin.WinButtonClick -= GooglePayLogin;
                googleLogin.WinButtonClick += GooglePayLogin;
            }

            UI_LoadingProgressBar = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_LoadingProgressBar", "") as WinForm;
            if(UI_LoadingProgressBar != null)
            {
                // Kept for FreshLodingProgress, which drives this image's material. The next
                // button is hidden; FreshLodingProgress later invokes its click handler directly.
                mLoginLoadingProgressBat = UI_LoadingProgressBar.FindControl("LoginLoadingProgressBat") as Image;

                var next = UI_LoadingProgressBar.FindControl("BtnToTheNext") as Button;
                if(next != null)
                {
                    next.Visibility = Visibility.Hidden;
                }
            }

            // The finish hint stays hidden until the progress ratio reaches 1.
            TextBlock finish = UI_LoadingProgressBar.FindControl("TextLoadingFinish") as TextBlock;//加载完成提示
            if (finish != null)
            {
                finish.Visibility = Visibility.Hidden;
            }
        }

        [AllowMember("Stage.LoginStage.GuestLogin", CSUtility.Helper.enCSType.Client, "初始化LoginStage")]
        public void GuestLogin(WinBase sender, BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            // Guest login first drops any platform-account state: avatar entries, name, avatar URL
            // and path, and the IsGooleInfo flag. After this, AccountLogout takes the
            // LogoutCallback path.
            UrlDataDict.Clear();
            GoogleName = "";
            GoogleHeadUrl = "";
            GoogleInfosPath = "";
            UserInfo.Instance.IsGooleInfo = false;

            // No stored name means this install has no account yet, so one is created from the
            // device ID. Otherwise the saved name and password are sent as a login.
            if (string.IsNullOrEmpty(SerialUser))
            {               
                this.createGuestAccount();
            }
            else
            {
                GameRPC.Instance.Login(SerialUser, SerialPwd);
            }

            // The pressed button is disabled after the request goes out.
            Game.Instance.SetButtonDisable(sender as Button);
        }

        [UIEditor_BindingProperty()]
        public string SerialUserNickName
        {
            get { return mSerialUserNickName; }
            set
            {
                mSerialUserNickName = value;
                OnPropertyChanged("SerialUserNickName");
            }
        }

        public string SerialUser
        {
            get { return UserInfo.Instance.UserDefaultName; }
            set { UserInfo.Instance.UserDefaultName = value; }
        }
        public string SerialPwd
        {
            get { return UserInfo.Instance.UserDefaultPassword; }
            set { UserInfo.Instance.UserDefaultPassword = value; }
        }
        public string GoogleName
        {
            get { return mGoogleName; }
            set { mGoogleName = value; }
        }
        public string GoogleHeadUrl
        {
            get { return mGoogleHeadUrl; }
            set { mGoogleHeadUrl = value; }
        }
        public string GoogleInfosPath
        {
            get { return mGoogleInfosPath; }
            set { mGoogleInfosPath = value; }
        }
        public Dictionary<string, UrlData> UrlDataDict
        {
            get { return mUrlData; }
            set { mUrlData = value; }
        }

        /// <summary>
        /// 创建账号
        /// </summary>
        public void createGuestAccount()
        {
            string deviceID = "";
            // The phone's device ID serves as the guest account name.
            deviceID = CCore.Phone.pridarelPhone.Instance.PhoneDeviceID;
            if (string.IsNullOrEmpty(deviceID))
            {
                VMessageBox.VMessageBox.Instance.Show(Game.Instance.RootUIMsg.Root, "Warning", "Can't read your phone DeviceID!", VMessageBox.VMessageBoxType.Ok);
                // Without a device ID, a random ten-digit number is used instead, from 1000000000
                // up to 2147483646, because Next excludes its upper bound. Such a name is not tied
                // to the device.
                deviceID = random.Next(1000000000, int.MaxValue).ToString();
            }
            deviceID = deviceID.Replace("-", "");//防止苹果手机携带非数字型字符
            // Each install has its own guest password, kept through a logout.
            if (string.IsNullOrEmpty(UserInfo.Instance.GuestPassword))
            {
                UserInfo.Instance.GuestPassword = Guid.NewGuid().ToString("N");
                UserInfo.Instance.Save();
            }
            // The three trailing arguments are left empty for guest accounts.
            GameRPC.Instance.CreateAccount(deviceID, UserInfo.Instance.GuestPassword, "","", "");
            
        }

        public void Leave(CCore.Game.Game game)
        {
            this.CallBack.Leave(game, this);
        }

        public void Tick(CCore.Game.Game game)
        {
            // Progress advances only while the loading bar form exists and is attached to a
            // parent. InitLoginStage sets that field, so before it runs Tick does nothing.
            if (UI_LoadingProgressBar != null && UI_LoadingProgressBar.Parent != null)
            {
                FreshLodingProgress();
            }
        }

        /// <summary>
        /// This stage handles no behaviours; every lookup returns null.
        /// </summary>
        public CCore.MsgProc.FBehaviorProcess FindBehavior(CCore.MsgProc.BehaviorParameter bhInit)
        {
            return null;
        }

        [AllowMember("Stage.LoginStage.开始游戏(离线)", CSUtility.Helper.enCSType.Client, "开始游戏(离线)")]
        public void OnStartGame(WinBase sender, BehaviorParameter init, CSUtility.Support.Fiber.EventContext context)
        {
            // Only button clicks start the offline game. The default role template from AppConfig
            // is handed to MainStage before the switch.
            if (!(sender is Button))
                return;
            var role = RoleTemplateManager.Instance.FindRoleTemplate(AppConfig.Instance.DefaultRoleTemplateId);
            MainStage.Instance.mRole = role;
            Game.Instance.SetCurrentStage(MainStage.Instance, false);
        }
        
        [AllowMember("Stage.LoginStage.验证账号密码并进入游戏", CSUtility.Helper.enCSType.Client, "验证账号密码并进入游戏")]
        public void OnLoginGame(WinBase sender, BehaviorParameter init, CSUtility.Support.Fiber.EventContext context)
        {
            // Re-parents the loading root under the UI root, then sends whatever the username and
            // password boxes hold as a login.
            WinForm parent = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_LoadingRoot", "") as WinForm;
            if (parent == null) return;
            parent.Parent = Game.Instance.RootUIMsg.Root;

            var name = parent.FindControl("username") as UISystem.RichTextBox;
            var pwd = parent.FindControl("password") as UISystem.RichTextBox;


            GameRPC.Instance.Login(name.Text, pwd.Text);
        }
        
        [AllowMember("Stage.LoginStage.设置版本号来显示", CSUtility.Helper.enCSType.Client, "置版本号来显示")]
        public void InitVersion2Show()
        {
            // The version text comes from AppConfig. Nothing happens if the loading root or its
            // TextVersion block is missing.
            WinForm parent = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_LoadingRoot", "") as WinForm;
            if (parent == null) return;
 
            var version = parent.FindControl("TextVersion") as UISystem.TextBlock;
            if(version != null)
            {
                version.Text = AppConfig.Instance.Version;
            }
        }

        [AllowMember("Stage.LoginStage.创建账号", CSUtility.Helper.enCSType.Client, "创建账号")]
        public void CreateAccount(WinBase sender, BehaviorParameter init, CSUtility.Support.Fiber.EventContext context)
        {
        }
        /// <summary>
        /// 删除输入框的文本
        /// </summary>
        public void DelInputText()
        {
            if (mCurRich == null)
                return;
            // Deletes one character backward and lays the box out again.
            mCurRich.Doc.DeleteBack(1);
            mCurRich.UpdateLayout();
        }
        /// <summary>
        /// 添加文本框文本
        /// </summary>
        /// <param name="strInText"></param>
        public void AddInputText(string strInText)
        {
            if (mCurRich == null)
                return;
            if (strInText != "")
            {
                // The document text is copied back to Text so the box's Text matches its document
                // after the insert.
                mCurRich.Doc.InsertString(strInText);
                mCurRich.Text = mCurRich.Doc.Text;
            }
            if (!string.IsNullOrEmpty(strInText))
            {
                mCurRich.UpdateLayout();
            }
        }
        /// <summary>
        /// 向上滚动
        /// </summary>
        public void RollKeyBoard()
        {
            if (mCurRich == null)
                return;
            StackPanel pStackPanel = mCurRich.Parent as StackPanel;
            if (pStackPanel == null)
                return;

            // A 520-unit bottom margin lifts the panel holding the focused box while the on-screen
            // keyboard is open.
            Thickness thickness = new Thickness(0, 0, 0, 520.0f);
            pStackPanel.Margin = thickness;
        }
        /// <summary>
        /// 向下滚动
        /// </summary>
        public void RevertKeyBoard()
        {
            if (mCurRich == null)
                return;
            StackPanel pStackPanel = mCurRich.Parent as StackPanel;
            if (pStackPanel == null)
                return;
            // Restores the margin recorded by the first ShowKeyboardInput call.
            pStackPanel.Margin = defaultMarget;
        }
        /// <summary>
        /// 控件得到鼠标输入
        /// </summary>
        /// <param name="point"></param>
        /// <param name="e"></param>
        /// <param name="context"></param>
        [UIEditor_BindingMethod()]
        public void HideKeyboardInput(Point point, RoutedEventArgs e, CSUtility.Support.Fiber.EventContext context)
        {
            // Toggles the on-screen keyboard and puts the panel back at its saved margin.
            Client_A.KeyBoard.Input.Instance.ShowOrHideKeyBoard();   
            RevertKeyBoard();
        }
        /// <summary>
        /// Static, so the saved margin and its flag are shared by every LoginStage and every text
        /// box. Only the first panel's margin is ever recorded, and it is reused for all later
        /// restores.
        /// </summary>
        static Thickness defaultMarget = new Thickness();
        static bool bDefault = false;
        [UIEditor_BindingMethod()]
        public void ShowKeyboardInput(WinBase sender, MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
        {
            if (sender == null)
                return;
            // The clicked control becomes the target of AddInputText and DelInputText. If it is
            // not a RichTextBox, mCurRich becomes null and those calls do nothing.
            mCurRich = sender as RichTextBox;
            StackPanel pStackPanel = sender.Parent as StackPanel;
            if (pStackPanel == null)
                return;
            //保存最开始的状态;
            if (!bDefault)
            {
                defaultMarget = pStackPanel.Margin;
                bDefault = true;
            }
            //输入键盘显示 向上滚动
            RollKeyBoard();
            Client_A.KeyBoard.Input.Instance.ShowOrHideKeyBoard();
             
        }
        #region Google支付
        public void GooglePayLogin(WinBase sender, BehaviorParameter init, CSUtility.Support.Fiber.EventContext context)
        {
            if (sender == null)
                return;

            // The sign-in hook is a delegate on Game and may be unset; in that case the click only
            // disables the button.
            if (Game.Instance.GoogleLogin != null)
            {
                Game.Instance.GoogleLogin();
            }

            Game.Instance.SetButtonDisable(sender as Button);
        }
        public void GoogleLogin(String googleAcountId, String name, String googleHeadUrl)
        {
            {
                // The avatar download starts first, saved under the account ID in GoogleInfos/.
                // Then the name, URL and IsGooleInfo flag are recorded, so a later AccountLogout
                // goes through GoogleLogout.
                UrlDataDict.Clear();
                DownGoogleFileAsync(googleHeadUrl, googleAcountId, "GoogleInfos/");
                GoogleName = name;
                GoogleHeadUrl = googleHeadUrl;
                UserInfo.Instance.IsGooleInfo = true;
                // Three cases. With no stored account, one is created named by the account ID. A
                // stored name different from the ID, say SerialUser 12345 against ID g678, also
                // creates one. A matching name logs in with an empty password.
                if (string.IsNullOrEmpty(SerialUser))
                {
                    //这时候是没登陆过，创建账号
                    GameRPC.Instance.CreateAccount(googleAcountId, "","", "", "");
                }
                else
                {
                    //账号不匹配 创建账号
                    if (googleAcountId != SerialUser)
                    {
                        GameRPC.Instance.CreateAccount(googleAcountId, "","", "", "");
                    }
                    else
                    {
                        GameRPC.Instance.Login(SerialUser, "");
                    }
                }
            }
        }
        
        /// <summary>
        /// One download entry per URL. FilePath stays empty until FileDownloadCompleted sets it.
        /// </summary>
        public class UrlData
        {
            public string Url;
            public string FilePath = "";
        }
        public bool DownGoogleFileAsync(string url, string saveFileName, string savePath = "GoogleInfos/")
        {
            // Returns false without starting anything for an empty URL, a null dictionary, an
            // empty file name or path, or a URL already in the dictionary. A URL from an earlier
            // successful start is not fetched again until the dictionary is cleared.
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }

            if (UrlDataDict == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(saveFileName) || string.IsNullOrEmpty(savePath))
            {
                return false;
            }
            if (UrlDataDict.ContainsKey(url))
            {
                return false;
            }

            FileDownloadService downloadService = new FileDownloadService();
            FileDownInfo packageInfo = new FileDownInfo();
            packageInfo.Url = url;
            packageInfo.FileName = saveFileName;
            // Example with file name 42 and the default path: the combined name GoogleInfos/42
            // goes through GetPathFromFullName. That result is stored in GoogleInfosPath, and the
            // file name is appended to it again to give the final SavePath.
            packageInfo.SavePath = savePath + packageInfo.FileName;

            packageInfo.SavePath = IFileManager.Instance.GetPathFromFullName(packageInfo.SavePath);
            Instance.GoogleInfosPath = packageInfo.SavePath;
            packageInfo.SavePath = packageInfo.SavePath + packageInfo.FileName;

            bool success = downloadService.DownloadFileAsync(packageInfo);
            // Only a started download is recorded, so a failed start leaves the URL free for a
            // later attempt.
            if (success)
            {
                UrlData data = new UrlData();
                data.Url = url;
                UrlDataDict.Add(url, data);
            }

            // The completion handler is attached to this service object. FileDownloadCompleted
            // matches the service back to its entry by URL.
            downloadService.OnDownloadCompleted += FileDownloadCompleted;

            return success;
        }
        public void FileDownloadCompleted(FileDownloadService service)
        {
            UrlData data = null;
            // A completion for a URL no longer in the dictionary, for instance after a logout
            // cleared it, changes nothing.
            UrlDataDict.TryGetValue(service.FileDownInfo.Url, out data);
            if (data != null)
            {
                data.FilePath = service.FileDownInfo.SavePath;
            }
        }
        #endregion

        #region loading界面刷新

        /// <summary>
        /// Progress ratio, growing from 0 toward 1. It is only ever increased; no method here
        /// resets it.
        /// </summary>
        float radio = 0;//0一1
        WinForm UI_LoadingProgressBar;
        TextBlock UI_LoadingProgressText;
        Image mLoginLoadingProgressBat;

        private void FreshLodingProgress()
        {
            if(UI_LoadingProgressText == null)
            {
                // The percentage text block is looked up lazily and cached. Without it the bar
                // does not advance at all.
                UI_LoadingProgressText = UI_LoadingProgressBar.FindControl("TextProgress") as TextBlock;
            }
            if (UI_LoadingProgressText == null)
                return;
            if (radio < 1.0f)
            {
                long elapsedSecond = CCore.Engine.Instance.GetElapsedMillisecond();
                // Growth is tied to elapsed time at 0.0002 per millisecond, so the bar fills in
                // about 5000 ms; a 16 ms frame adds 0.0032. The last step can carry the ratio past
                // 1.
                radio += 0.0002f * elapsedSecond;

                mLoginLoadingProgressBat.State.UVAnim.MaterialObject.SetFloat("LoginLoading", radio);
                if (UI_LoadingProgressText != null)
                {
                    // The cast truncates rather than rounds: a ratio of 0.456 shows 45%.
                    UI_LoadingProgressText.Text = (int)(radio * 100) + "%";
                }
            }
            else
            {
                // Once the ratio reaches 1, this branch runs on every later Tick while the form
                // stays attached. Each time it sets the material, writes 100% and invokes the next
                // button again.
                mLoginLoadingProgressBat.State.UVAnim.MaterialObject.SetFloat("time", 1f);
                UI_LoadingProgressText.Text = "100%";

                Button BtnToTheNext = UI_LoadingProgressBar.FindControl("BtnToTheNext") as Button;
                if(BtnToTheNext != null)
                {
                    // The next button's registered click callback is fetched and called directly
                    // with a null behaviour parameter, as if the hidden button had been pressed.
                    var callbackHandler = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(Button.FWinButtonClick), BtnToTheNext.OnButtonClick, true);
                    if(null != callbackHandler)
                    {
                        callbackHandler.TryInvokeDelegate((call, context) => {
                            var _call = call as Button.FWinButtonClick;
                            if (_call == null) return;
                            _call.Invoke(BtnToTheNext, null, context);
                        });
                    }
                }

                TextBlock finish = UI_LoadingProgressBar.FindControl("TextLoadingFinish") as TextBlock;//加载完成提示
                if(finish != null)
                {
                    finish.Visibility = Visibility.Visible;
                }
            }

        }
        #endregion

        #region 多账号
        public WinForm SelectSeverForm
        {
            get
            {
                // Looked up once and cached. If the lookup returns null, it is tried again on the
                // next access.
                if (mSelectSeverForm == null)
                {
                    mSelectSeverForm = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_SelectServer", "") as WinForm;
                }
                return mSelectSeverForm;
            }
        }

        private WinForm mSelectSeverForm;

        /// <summary>
        /// Returns early if there is no server-select form. Otherwise it drops download entries and
        /// the stored UserInfo data, then swaps back from server select to the account form.
        /// </summary>
        public void LogoutCallback()
        {
            if(SelectSeverForm == null)
            {
                return;
            }

            this.UrlDataDict.Clear();

            UserInfo.Instance.Clear();

            WinForm login = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_Account", "") as WinForm;
            if(login != null)
            {
                login.Visibility = Visibility.Visible;
            }

            WinForm select = CCore.Support.ReflectionManager.Instance.GetUIForm("UI_SelectServer", "") as WinForm;
            if (select != null)
            {
                select.Visibility = Visibility.Hidden;
            }            
        }

        public void AccountLogout(WinBase sender, BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            // Platform accounts sign out through the GoogleLogout delegate, and this branch does
            // not call LogoutCallback itself. Other accounts go straight to LogoutCallback.
            if (UserInfo.Instance.IsGooleInfo)
            {
                if (Game.Instance.GoogleLogout != null)
                {
                    Game.Instance.GoogleLogout();
                }
            }
            else
            {
                LogoutCallback();
            }
        }
        #endregion
    }
}
