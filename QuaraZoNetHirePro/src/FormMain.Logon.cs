/*
 * Logs the user on to one of the configured servers and fills the form's shared logon state.
 * PerformLogon loops until the logon service answers LogonOk. The first pass may use the
 * credentials and server name passed in, and every later pass shows FormLogon with the last return
 * code so the user can retry or cancel. Each pass checks the client version against the server's
 * latest, sends the encrypted credentials plus machine details to the logon service, and rejects
 * servers below ServerMinimumVersion. It then copies the reply into _currentLogonInfo and
 * _myRecentList, loads the partner's renter list and, when the password has expired, forces a
 * password change. It returns true only after a LogonOk pass; cancelling, an outdated client or
 * server, or a failed password change all return false.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;
using System.Linq;
using QuaraZo.NetHirePro.WebReferenceLogon;
using QuaraZo.NetHirePro.WebReferenceNetHire;
using DevComponents.DotNetBar;
using QuaraZo.NetHirePro.Helpers;
using System.Net.Sockets;
using EnumModuleTypes = QuaraZo.NetHirePro.WebReferenceLogon.EnumModuleTypes;

namespace QuaraZo.NetHirePro
{
  public partial class FormMain : Form
  {
    /// <summary>
    /// Returns true once a server session is established and _currentLogonInfo is filled. The three
    /// arguments are trimmed, so they must not be null; a null makes Trim throw, and the outer
    /// catch reports that through ShowGeneralError and returns false.
    /// </summary>
    private bool PerformLogon(string logonString, string passwordString, string serverString)
    {
      // retVal carries the outcome of the last attempt across loop passes. It drives the loop
      // condition and is handed to the dialog as ErrorMessage, so a retry shows why the previous
      // attempt failed.
      EnumLogonReturnCodes retVal = EnumLogonReturnCodes.LogonOk;
      // Allows exactly one automatic attempt with the passed-in credentials; after that first pass
      // every retry goes through the dialog.
      bool firstTryFlag = true;

      try
      {
        bool flag;

        this.Cursor = Cursors.WaitCursor;
        // The trimmed values are used for the automatic attempt and also prefill the dialog on
        // every later pass, because these variables are never reassigned.
        logonString = logonString.Trim();
        passwordString = passwordString.Trim();
        serverString = serverString.Trim();

        if (retVal != EnumLogonReturnCodes.LogonOk)
        {
          return false;
        }
        else
        {
          do
          {
            // The cursor is reset at the top of each pass because a dialog may open next; the wait
            // cursor is set again before the server calls.
            this.Cursor = Cursors.Default;

            string remoteClientVersion = null;
            string currentLogonString;
            string currentPasswordString;

            // An automatic attempt needs both logon and password to be non-empty. For example, a
            // logon "x" with an empty password skips straight to the dialog on the first pass.
            if ((logonString.Length > 0) && (passwordString.Length > 0) && firstTryFlag)
            {
              flag = true;
              currentLogonString = logonString;
              currentPasswordString = passwordString;

              // A server name selects the first list entry whose Name matches it exactly
              // (case-sensitive ==). An unknown or empty name falls back to the first entry in
              // _serverList.
              if (serverString.Length > 0)
              {
                bool serverFoundFlag = false;

                foreach (ServerStruct myServerStruct in _serverList.Cast<ServerStruct>().Where(myServerStruct => myServerStruct.Name == serverString))
                {
                  serverFoundFlag = true;
                  _currentLogonInfo.SelectedServer = myServerStruct;
                  break;
                }

                if (serverFoundFlag == false)
                {
                  _currentLogonInfo.SelectedServer = (ServerStruct)_serverList[0];
                }
              }
              else
              {
                _currentLogonInfo.SelectedServer = (ServerStruct)_serverList[0];
              }

              SimulateWebServiceCall(_currentLogonInfo.SelectedServer.Url);
              // Cleared right after the automatic attempt, so a failed attempt is not repeated
              // with the same credentials and the next pass opens the dialog.
              firstTryFlag = false;
            }
            else
            {
              // On dialog passes SimulateWebServiceCall always gets the first server's URL,
              // whichever server the user goes on to pick; with an empty list the call is skipped.
              if (_serverList.Count >= 1)
              {
                var myFirstServer = _serverList.Cast<ServerStruct>().First();

                var serverUrl = myFirstServer.Url;
                SimulateWebServiceCall(serverUrl);
              }

              // On the first dialog pass ErrorMessage is still LogonOk. The Provided* values are
              // the trimmed arguments, not what the user typed on an earlier pass.
              using (var logonScreen = new Forms.Main.Logon.FormLogon
                                              {
                                                ChangePasswordMode = false,
                                                ServerList = _serverList,
                                                ErrorMessage = retVal,
                                                ProvidedUsername = logonString,
                                                ProvidedPassword = passwordString,
                                                ProvidedServerName = serverString
                                              })
              {
                logonScreen.ShowDialog();

                // OkButton false means the dialog was left without confirming, and the method
                // returns false just below.
                flag = logonScreen.OkButton;
                currentLogonString = logonScreen.Username;
                currentPasswordString = logonScreen.Password;

                // The server chosen in the dialog replaces any server picked on the automatic
                // path.
                _currentLogonInfo.SelectedServer = logonScreen.SelectedServer;

                // Have we data from the WebMethod LatestClientVersion and can be inserted into the UpdateFormular?
                if (Forms.Main.Logon.FormLogon.ClientVersionForServerIndex >= 0)
                {
                  // ClientVersionForServerIndex is a static value on FormLogon that indexes
                  // _serverList in enumeration order. The version it stored is reused only when
                  // that server's URL equals the selected one; otherwise remoteClientVersion stays
                  // null.
                  var myServerListArray = _serverList.Cast<ServerStruct>().ToArray();
                  var myServerUrl = myServerListArray[Forms.Main.Logon.FormLogon.ClientVersionForServerIndex].Url;
                  if (myServerUrl == _currentLogonInfo.SelectedServer.Url)
                  {
                    remoteClientVersion = Forms.Main.Logon.FormLogon.LastestClientVersion;
                  }
                }
              }
            }

            // Cancelling ends the logon before any server is contacted.
            if (flag == false) return false;

            try
            {
              this.Cursor = Cursors.WaitCursor;

              // Reset here so that only the catch blocks below can mark this pass as failed before
              // the logon call.
              retVal = EnumLogonReturnCodes.LogonOk;

              try
              {
                // WaitForServicesInit is called before WsNetHire gets its Url and is used.
                WaitForServicesInit();

                // The service file name is appended directly to the server Url, so the configured
                // Url must end with a path separator.
                WsNetHire.Url = _currentLogonInfo.SelectedServer.Url + "ServiceNetHire.asmx";

                // The version reported through the dialog is used when available. On the automatic
                // pass, or when it belongs to another server, the server is asked directly.
                var latestClientVersion = !string.IsNullOrEmpty(remoteClientVersion) ? remoteClientVersion : WsNetHire.LatestClientVersion();

                // This is a culture string comparison, not a numeric one. "1.2.0" against "1.3.0"
                // gives a negative result and opens the update form, and "1.10" also sorts before
                // "1.9" because '1' precedes '9'.
                if (string.Compare(ProgramVersion, latestClientVersion, StringComparison.InvariantCulture) < 0)
                {
                  this.Cursor = Cursors.Default;

                  // The update form gets the selected server's UrlUpdate; after it closes, the
                  // logon ends with false whatever the user did there.
                  using (var myForm = new Forms.Main.Version.FormVersion { UrlUpdate = _currentLogonInfo.SelectedServer.UrlUpdate })
                  {
                    myForm.ShowDialog();
                  }

                  return false;
                }
              }
              catch (System.Web.Services.Protocols.SoapException e)
              {
                this.Cursor = Cursors.Default;

                // The reason is read from the Message element of the SOAP fault detail; only
                // "SystemClosed" gets its own text.
                switch (e.Detail["Message"].InnerText)
                {
                  case "SystemClosed": MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                  default: MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
                // LogonUnknown skips the logon block below, so the loop repeats and reopens the
                // dialog with that code.
                retVal = EnumLogonReturnCodes.LogonUnknown;
              }
              catch
              {
                this.Cursor = Cursors.Default;
                MessageBox.Show(_myResourceManager.GetString("messageErrorNoConnectionText"), _myResourceManager.GetString("messageErrorNoConnectionTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                retVal = EnumLogonReturnCodes.LogonUnknown;
              }

              // The logon service is called only when the version check passed without an error.
              if (retVal == EnumLogonReturnCodes.LogonOk)
              {
                this.Cursor = Cursors.WaitCursor;

                // WaitForLogonServicesInit is called before WsLogon gets its Url and is used.
                WaitForLogonServicesInit();

                WsLogon.Url = _currentLogonInfo.SelectedServer.Url + "ServiceLogon.asmx";

                string ustring, pstring, istring;

                // Three strings are encrypted: the logon, an info string of CLR version, OS
                // version, machine name and ProgramVersion separated by semicolons, and the
                // password.
                CryptLogon.EncryptString(currentLogonString, out ustring);
                CryptLogon.EncryptString(string.Format("{0};{1};{2};{3}", Environment.Version, Environment.OSVersion, Environment.MachineName, ProgramVersion), out istring);
                CryptLogon.EncryptString(currentPasswordString, out pstring);

                // The encrypted password and encrypted info travel in one argument, joined by "!".
                // For example, "P" and "I" give "P!I".
                pstring += "!" + istring;
                // EnumModuleTypes is aliased to the WebReferenceLogon enum because both web
                // reference namespaces are imported. The reply carries the return code and all
                // session data used below.
                var sw = WsLogon.PerformLogonEncrypted(ustring, pstring, EnumModuleTypes.NHPRO);
                this.Cursor = Cursors.Default;

                // Check if the server version mismatches with the configured minimum server version.
                if (string.Compare(sw.ServerVersion, ServerMinimumVersion, StringComparison.InvariantCulture) < 0)
                {
                  // After the message, a notification is sent through ServiceNetHire using the
                  // handle from the reply, and the method returns false before anything is copied.
                  // If the notification call throws, the catch at the end of the pass reports no
                  // connection instead and the loop reopens the dialog.
                  MessageBox.Show(_myResourceManager.GetString("messageErrorServerVersionText"), _myResourceManager.GetString("messageErrorServerVersionTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                  var mySendNotificationMessageWs = new WebReferenceNetHire.ServiceNetHire { Url = _currentLogonInfo.SelectedServer.Url + "ServiceNetHire.asmx" };

                  mySendNotificationMessageWs.SendNotificationBusinessPartnerMessage(
                    "NetHirePro: Server version mismatch",
                    string.Format(
                      "NetHirePro tried to connect to an NetHireServer that didn't meet the minimim server version requirement.<br>" +
                      "NetHirePro version: <{0}><br>" +
                      "NetHire Server version: <{1}><br>" +
                      "Expected minimum NetHire Server version: <{2}><br>" +
                      "NetHire Server address: <{3}><br>" +
                      "User logon: <{4}><br>" +
                      "Date and time: <{5}> <{6}><br>",
                      ProgramVersion,
                      sw.ServerVersion,
                      ServerMinimumVersion,
                      _currentLogonInfo.SelectedServer.Url,
                      _currentLogonInfo.Logon,
                      DateTime.Now.ToLongDateString(),
                      DateTime.Now.ToLongTimeString()
                    ), false, 9, 0, sw.UniqueHandle);

                  return false;
                }

                // LogonOk copies the session. The other known codes only store the code so the
                // next pass shows it, and any unlisted value is stored as LogonUnknown.
                switch (sw.ReturnCode)
                {
                  case EnumLogonReturnCodes.LogonOk:
                    {
                      // Copy all values from sw to the permanent structure.
                      _currentLogonInfo.UniqueHandle = sw.UniqueHandle;
                      _currentLogonInfo.Logon = sw.Logon;
                      _currentLogonInfo.Password = sw.Password;
                      _currentLogonInfo.UserName = sw.Title;
                      _currentLogonInfo.LogonId = sw.Id;
                      _currentLogonInfo.BusinessPartnerType = sw.BusinessPartnerType.Value;
                      _currentLogonInfo.BusinessPartnerId = sw.BusinessPartnerId;
                      _currentLogonInfo.BusinessPartnerTitle = sw.BusinessPartnerTitle;
                      // The father partner type is nullable in the reply; when it is null, -1 is
                      // cast to the enum to mark that there is no father partner.
                      _currentLogonInfo.FatherBusinessPartnerType = (WebReferenceLogon.EnumBusinessPartnerTypes)(sw.FatherBusinessPartnerType.HasValue ? (int)sw.FatherBusinessPartnerType.Value : -1);
                      _currentLogonInfo.FatherBusinessPartnerId = sw.FatherBusinessPartnerId;
                      _currentLogonInfo.FatherBusinessPartnerTitle = sw.FatherBusinessPartnerTitle;
                      _currentLogonInfo.FranchiseGiverId = sw.FranchiseGiverId;
                      _currentLogonInfo.FranchiseGiverTitle = sw.FranchiseGiverTitle;
                      _currentLogonInfo.ProfileId = sw.ProfileId;
                      _currentLogonInfo.ProfileTitle = sw.ProfileTitle;
                      _currentLogonInfo.BrandingTitle = sw.BrandingTitle;
                      _currentLogonInfo.BrandingUrlTitle = sw.BrandingURLTitle;
                      _currentLogonInfo.BrandingUrl = sw.BrandingURL;
                      _currentLogonInfo.AllowOverWritingPricesFlag = sw.AllowOverWritingPricesFlag;
                      _currentLogonInfo.UseResponsibleAdmUserOnOrder = sw.UseResponsibleAdmUserOnOrder;
                      _currentLogonInfo.Language.ElementId = sw.Language.ElementId;
                      _currentLogonInfo.Language.Title = sw.Language.Title;
                      _currentLogonInfo.Language.TitleInNativeLanguage = sw.Language.TitleInNativeLanguage;
                      _currentLogonInfo.Language.CultureName = sw.Language.CultureName;
                      _currentLogonInfo.Language.CultureIdentifier = sw.Language.CultureIdentifier;
                      _currentLogonInfo.WindowState = sw.WindowState;
                      _currentLogonInfo.WindowPositionX = sw.WindowPositionX;
                      _currentLogonInfo.WindowPositionY = sw.WindowPositionY;
                      _currentLogonInfo.WindowSizeX = sw.WindowSizeX;
                      _currentLogonInfo.WindowSizeY = sw.WindowSizeY;
                      // The print settings are rebuilt as the NetHire service's FormularSetting
                      // type, and a null PrinterName becomes "" so later code gets a string.
                      _currentLogonInfo.UserFormularSetting = new WebReferenceNetHire.FormularSetting
                      {
                        PrinterName = sw.UserFormularSetting.PrinterName ?? "",
                        PrinterPaperSource1 = sw.UserFormularSetting.PrinterPaperSource1,
                        PrinterPaperSource2 = sw.UserFormularSetting.PrinterPaperSource2,
                        PrintLandscapeFlag = sw.UserFormularSetting.PrintLandscapeFlag,
                        PrintMarginTop = sw.UserFormularSetting.PrintMarginTop,
                        PrintMarginBottom = sw.UserFormularSetting.PrintMarginBottom,
                        PrintMarginLeft = sw.UserFormularSetting.PrintMarginLeft,
                        PrintMarginRight = sw.UserFormularSetting.PrintMarginRight
                      };

                      // The permission list is sized to the reply, and type and rights are copied
                      // entry by entry.
                      _currentLogonInfo.PermissionList = new Helpers.LogonInfo.PermissionStruct[sw.Permissions.Length];
                      for (int i = 0; i < sw.Permissions.Length; i++)
                      {
                        _currentLogonInfo.PermissionList[i].PermissionType = sw.Permissions[i].PermissionType;
                        _currentLogonInfo.PermissionList[i].PermisionReadWriteDelete = sw.Permissions[i].PermissionRWD;
                      }

                      // Only the FrontpageType of each front page element is kept.
                      _currentLogonInfo.FrontpageList = new long[sw.FrontpageElements.Length];
                      for (int i = 0; i < sw.FrontpageElements.Length; i++)
                      {
                        _currentLogonInfo.FrontpageList[i] = sw.FrontpageElements[i].FrontpageType;
                      }

                      // Copy RecentList-Values from the Logon-Output for processing
                      _myRecentList = new WebReferenceLogon.AdmUserRecentElement[ConstMaxNumberOfRecent];
                      // Every slot first gets a placeholder with WindowType -1, so the list always
                      // has ConstMaxNumberOfRecent entries even when the server sends fewer.
                      for (int i = 0; i < ConstMaxNumberOfRecent; i++)
                      {
                        _myRecentList[i] = new WebReferenceLogon.AdmUserRecentElement();
                        _myRecentList[i].WindowType = -1;
                        _myRecentList[i].ObjectId = 0;
                        _myRecentList[i].ReadOnly = false;
                        _myRecentList[i].Title = "";
                      }

                      // Server entries keep their index and are taken only for CustomerDetail or
                      // OrderDetail windows. With a maximum of 5 and 7 entries where entry 2 is
                      // another type, slots 0, 1, 3 and 4 are filled, slot 2 keeps its
                      // placeholder, and entries 5 and 6 are dropped.
                      for (int i = 0; i < sw.RecentList.Length; i++)
                      {
                        if (i < ConstMaxNumberOfRecent)
                        {
                          var myWindowType = (Enums.Client.EnumWindowTypes)sw.RecentList[i].WindowType;
                          if ((myWindowType == Enums.Client.EnumWindowTypes.CustomerDetail) || (myWindowType == Enums.Client.EnumWindowTypes.OrderDetail))
                          {
                            _myRecentList[i] = sw.RecentList[i];
                          }
                        }
                      }

                      #region ASP.NET-Servernamen anpassen
                      // Called only once the reply's session values have been copied into
                      // _currentLogonInfo.
                      GenerationWebServiceNames();
                      #endregion

                      // Werden benötigt, um ein eventual Upgrade-Hinweis bei einem neueren Server anzuzeigen
                      _currentLogonInfo.SelectedServer.VersionNumber = sw.ServerVersion;
                      _currentLogonInfo.SelectedServer.VersionDate = sw.ServerDate;

                      // Both formatting and UI culture on this thread follow the language sent by
                      // the server, so text and number formats shown after logon use it.
                      System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(_currentLogonInfo.Language.CultureName);
                      System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(_currentLogonInfo.Language.CultureName);

                      _currentLogonInfo.License = sw.License;

                      // Only renter organisations and franchise givers load a renter list; for
                      // other partner types _renterList is left as it was.
                      switch (_currentLogonInfo.BusinessPartnerType)
                      {
                        case WebReferenceLogon.EnumBusinessPartnerTypes.RenterOrganisation:
                          {
                            try
                            {
                              // Cleared first, so a failed call or an empty result leaves the list
                              // null.
                              _renterList = null;

                              var myServer = new WebReferenceNetHire.ServiceNetHire { Url = _currentLogonInfo.SelectedServer.Url + "ServiceNetHire.asmx" };
                              var temp_lastnameSearchString = "";
                              // Searches with empty name filters for the logged-on partner and
                              // keeps only the renter ids.
                              var myResult = myServer.GetListOfRenters(temp_lastnameSearchString, "", _currentLogonInfo.BusinessPartnerId, false, false, false, false, 0, _currentLogonInfo.UniqueHandle);
                              if (myResult.Length > 0)
                              {
                                _renterList = new long[myResult.Length];
                                for (int i = 0; i < myResult.Length; i++)
                                  _renterList[i] = myResult[i].Id;
                              }
                              else
                              {
                                _renterList = null;
                              }
                            }
                            catch (System.Web.Services.Protocols.SoapException e)
                            {
                              this.Cursor = Cursors.Default;
                              switch (e.Detail["Message"].InnerText)
                              {
                                case "SystemClosed": MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                  break;
                                case "NotLoggedOn": MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                  break;
                                case "Error": MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                  break;
                                case "NoResult": _renterList = null;
                                  break;
                                default: MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                  break;
                              }
                            }
                            break;
                          }
                        case WebReferenceLogon.EnumBusinessPartnerTypes.FranchiseGiver:
                          {
                            try
                            {
                              _renterList = null;

                              var myServer = new WebReferenceNetHire.ServiceNetHire { Url = _currentLogonInfo.SelectedServer.Url + "ServiceNetHire.asmx" };
                              // For a franchise giver, the renter ids come from Part2Id of each
                              // contract franchise, and an empty result is turned back into null
                              // after the loop.
                              var myResult = myServer.GetListOfContractFranchises("", _currentLogonInfo.BusinessPartnerId, 0, false, _currentLogonInfo.UniqueHandle);
                              _renterList = new long[myResult.Length];

                              for (int i = 0; i < myResult.Length; i++)
                              {
                                _renterList[i] = myResult[i].Part2Id;
                              }

                              if (myResult.Length == 0)
                              {
                                _renterList = null;
                              }
                            }
                            catch (System.Web.Services.Protocols.SoapException e)
                            {
                              this.Cursor = Cursors.Default;
                              switch (e.Detail["Message"].InnerText)
                              {
                                case "SystemClosed": MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                  break;
                                case "NotLoggedOn": MessageBox.Show(_myResourceManager.GetString("messageErrorNotLoggedOnText"), _myResourceManager.GetString("messageErrorNotLoggedOnTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                  break;
                                case "Error": MessageBox.Show(_myResourceManager.GetString("messageErrorGetListText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                  break;
                                case "NoResult": _renterList = null;
                                  break;
                                default: MessageBox.Show(_myResourceManager.GetString("messageErrorUnknownText"), _myResourceManager.GetString("messageErrorGeneralTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                  break;
                              }
                            }
                            break;
                          }
                      }

                      // An expired password has to be changed before the logon completes, even
                      // though the server has already issued a session handle.
                      if (sw.PasswordExpiredFlag == true)
                      {
                        WebReferenceNetHire.SecurityLevel mySecurityLevel;

                        try
                        {
                          var myServer = new WebReferenceNetHire.ServiceNetHire { Url = _currentLogonInfo.SelectedServer.Url + "ServiceNetHire.asmx" };

                          // The security level for the user id from the reply is passed to the
                          // change-password dialog. Any SOAP failure here shows a GeneralResources
                          // message and ends the logon with false.
                          mySecurityLevel = myServer.GetCurrentSecurityLevel(
                                                sw.Id,
                                                0,
                                                WebReferenceNetHire.EnumBusinessPartnerTypes.NotDefined,
                                                _currentLogonInfo.UniqueHandle);
                        }
                        catch (System.Web.Services.Protocols.SoapException e)
                        {
                          this.Cursor = Cursors.Default;

                          switch (e.Detail["Message"].InnerText)
                          {
                            case "SystemClosed":
                              MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorSystemClosedText, _currentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                              break;
                            case "NotLoggedOn":
                              MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, _currentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                              break;
                            case "ObjectLocked":
                              MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorObjectLockedText, _currentLogonInfo.GeneralResources.MessageErrorObjectLockedTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                              break;
                            case "Error":
                              MessageBox.Show("Current Security Level " + _currentLogonInfo.GeneralResources.MessageErrorGetText, _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                              break;
                            default: MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorUnknownText, _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                              break;
                          }
                          return false;
                        }

                        bool okButtonFlag;
                        string newPasswordString;

                        // The dialog runs in change-password mode with the old password prefilled
                        // and the culture from the reply.
                        using (var logonScreen = new Forms.Main.Logon.FormLogon
                                                        {
                                                          ChangePasswordMode = true,
                                                          Username = currentLogonString,
                                                          OldPassword = currentPasswordString,
                                                          CurrentSecurityLevel = mySecurityLevel,
                                                          CultureName = sw.Language.CultureName
                                                        })
                        {
                          logonScreen.ShowDialog();

                          okButtonFlag = logonScreen.OkButton;
                          newPasswordString = logonScreen.NewPassword;
                        }

                        // Leaving the dialog without confirming ends the logon with false.
                        if (okButtonFlag)
                        {
                          try
                          {
                            var myServer = new WebReferenceNetHire.ServiceNetHire { Url = _currentLogonInfo.SelectedServer.Url + "ServiceNetHire.asmx" };
                            // ChangePassword gets the old and the new password. On success nothing
                            // else happens here, so the logon completes with the existing session
                            // handle.
                            myServer.ChangePassword(sw.Id, currentLogonString, currentPasswordString, newPasswordString, _currentLogonInfo.UniqueHandle);
                          }
                          catch (System.Web.Services.Protocols.SoapException e)
                          {
                            this.Cursor = Cursors.Default;

                            // Most of the password rule codes are shown as their raw code text;
                            // every SOAP failure here ends the logon with false.
                            switch (e.Detail["Message"].InnerText)
                            {
                              case "SystemClosed":
                                MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorSystemClosedText, _currentLogonInfo.GeneralResources.MessageErrorSystemClosedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                              case "NotLoggedOn":
                                MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorNotLoggedOnText, _currentLogonInfo.GeneralResources.MessageErrorNotLoggedOnTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                              case "Error":
                              case "SavingToDatabaseException":
                                MessageBox.Show(_currentLogonInfo.GeneralResources.ObjectAdmUserTitle + " " + _currentLogonInfo.GeneralResources.MessageErrorUpdateText, _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                              case "InvalidLogon":
                                MessageBox.Show("InvalidLogon", _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                              case "UpdateNotAllowedException":
                                MessageBox.Show("UpdateNotAllowedException", _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                              case "RollbackFailedException":
                                MessageBox.Show("RollbackFailedException", _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                              case "InvalidMinimumNumberOfCharactersInLogon":
                                MessageBox.Show("InvalidMinimumNumberOfCharactersInLogon", _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                              case "InvalidMinimumNumberOfCharactersInPassword":
                                MessageBox.Show("InvalidMinimumNumberOfCharactersInPassword", _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                              case "EqualLogonPasswordNotAllowed":
                                MessageBox.Show("EqualLogonPasswordNotAllowed", _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                              case "RequireUpperAndLowerCaseInLogon":
                                MessageBox.Show("RequireUpperAndLowerCaseInLogon", _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                              case "RequireAlphaNummericInLogon":
                                MessageBox.Show("RequireAlphaNummericInLogon", _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                              case "RequireUpperAndLowerCaseInPassword":
                                MessageBox.Show("RequireUpperAndLowerCaseInPassword", _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                              case "RequireAlphaNummericInPassword":
                                MessageBox.Show("RequireAlphaNummericInPassword", _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                              default: MessageBox.Show(_currentLogonInfo.GeneralResources.MessageErrorUnknownText, _currentLogonInfo.GeneralResources.MessageErrorGeneralTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                            return false;
                          }
                        }
                        else
                        {
                          return false;
                        }
                      }
                      // sw.ReturnCode is LogonOk in this case, so the loop ends after this pass.
                      retVal = sw.ReturnCode;
                      break;
                    }
                  // The failure codes are stored without a message of their own; on the next pass
                  // the dialog receives them through ErrorMessage and the user can try again.
                  case EnumLogonReturnCodes.LogonUnknown:
                    {
                      retVal = sw.ReturnCode;
                      break;
                    }
                  case EnumLogonReturnCodes.PasswordUnknown:
                    {
                      retVal = sw.ReturnCode;
                      break;
                    }
                  case EnumLogonReturnCodes.LogonBlocked:
                    {
                      retVal = sw.ReturnCode;
                      break;
                    }
                  case EnumLogonReturnCodes.LogonClosed:
                    {
                      retVal = sw.ReturnCode;
                      break;
                    }
                  case EnumLogonReturnCodes.LogonHidden:
                    {
                      retVal = sw.ReturnCode;
                      break;
                    }
                  // A closed system shows its message before the loop reopens the dialog.
                  case EnumLogonReturnCodes.LogonSystemClosed:
                    {
                      MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                      retVal = sw.ReturnCode;
                      break;
                    }
                  // VersionMismatch shows the same system-closed texts and then loops like the
                  // other failure codes.
                  case EnumLogonReturnCodes.VersionMismatch:
                    {
                      MessageBox.Show(_myResourceManager.GetString("messageErrorSystemClosedText"), _myResourceManager.GetString("messageErrorSystemClosedTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                      retVal = sw.ReturnCode;
                      break;
                    }
                  // Unlisted codes are stored as LogonUnknown, so the dialog gets a value it is
                  // known to handle.
                  default:
                    {
                      retVal = EnumLogonReturnCodes.LogonUnknown;
                      break;
                    }
                }
              }
            }
            catch
            {
              // Any exception from the version check handlers, the logon call, the copying or the
              // renter lookups is reported as a missing connection. The pass then counts as
              // LogonUnknown and the dialog opens again.
              this.Cursor = Cursors.Default;
              MessageBox.Show(_myResourceManager.GetString("messageErrorNoConnectionText"), _myResourceManager.GetString("messageErrorNoConnectionTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
              retVal = EnumLogonReturnCodes.LogonUnknown;
            }
          } while (retVal != EnumLogonReturnCodes.LogonOk);

          // Reached only when the loop has ended with LogonOk.
          this.Cursor = Cursors.Default;

          return retVal == EnumLogonReturnCodes.LogonOk;
        }
      }
      catch (Exception fe)
      {
        // Errors that escape the loop, such as a failure while showing a dialog, are reported
        // through ShowGeneralError with a fixed code, and the logon fails.
        ShowGeneralError("100800", fe);
        return false;
      }
    }
  }
}
