/*
 * Connects to the server in two steps and keeps the resulting connection. An account login, sent
 * with only the account, time zone and culture in the header, returns the companies for that
 * account. ConnectAsync then picks the company whose CompanyID and GroupID match and runs a
 * company login with the full header, which yields the token. Setting HasConnection starts or
 * stops a five-minute timer that sends a life signal. Each call builds a new client, uses it once
 * and closes it.
 */
using Aliquo.Core.Access;
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using ZalbeVio.Server;
using ZalbeVio.Views;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows;

namespace ZalbeVio.Services
{
    internal class ConnectionService : IConnectionService
    {
        #region Variables

        private bool hasConnection;
        private DataConnection dataConnection;
        /// <summary>
        /// Not enabled when created; only the HasConnection setter turns it on or off.
        /// </summary>
        private System.Timers.Timer timerSignal;

        #endregion Variables

        #region Propiedades

        public bool HasConnection
        {
            get { return hasConnection; }
            // Ties the periodic life signal to the connection state: true starts the timer and
            // false stops it.
            private set
            {
                hasConnection = value;
                if(timerSignal != null)
                    timerSignal.Enabled = hasConnection;
            }
        }

        public DataConnection DataConnection
        {
            get { return dataConnection; }
        }

        #endregion Propiedades

        #region Constructores

        public ConnectionService()
        {
            // 5 minutes = 300,000 ms.
            timerSignal = new System.Timers.Timer(new TimeSpan(0, 5, 0).TotalMilliseconds);
            timerSignal.Elapsed += TimerSignal_Elapsed;
            //La comprobación se realiza cada 5 minutos
        }

        #endregion Constructores

        #region TimerSignal

        /// <summary>
        /// Any exception is swallowed, so a failed signal leaves HasConnection and the timer as
        /// they were and the next tick tries again.
        /// </summary>
        private void TimerSignal_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                var engine = GetEngine();
                if (engine != null)
                {
                    LoginTerminal terminal = AppHelper.GetInfoTerminal();
                    var result = engine.LifeSignalAccount(terminal);
                    ((ICommunicationObject)engine).Close();
                    // When the server asks for a newer terminal version, the update uses the URL
                    // of the current connection.
                    if (result.UpdateTerminalVersion)
                        AppHelper.UpdateCDP(DataConnection.URL);
                }
            }
            catch { }
        }

        #endregion TimerSignal

        #region Metodos

        public iEngine GetEngine()
        {
            return GetEngine(DataConnection);
        }

        /// <summary>
        /// Returns null when there is no data or the URL is blank, so callers must check. The
        /// endpoint is the URL as formatted by Formats.URI with "engine.svc" appended.
        /// </summary>
        public iEngine GetEngine(DataConnection data)
        {
            if (data == null || string.IsNullOrWhiteSpace(data.URL))
                return null;
            else
            {
                iEngineClient client = new iEngineClient();
                // The header lives in a static context and is replaced every time a client is
                // built here or in GetEngineBasic.
                ClientCustomHeaderContext.HeaderInformation = new CustomHeader();
                ClientCustomHeaderContext.HeaderInformation.CompanyID = data.CompanyID;
                ClientCustomHeaderContext.HeaderInformation.GroupID = data.GroupID;
                ClientCustomHeaderContext.HeaderInformation.UserID = data.UserId;
                ClientCustomHeaderContext.HeaderInformation.UserAccount = data.UserAccount;
                ClientCustomHeaderContext.HeaderInformation.UserName = data.UserName;
                ClientCustomHeaderContext.HeaderInformation.MachineTimeZone = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
                ClientCustomHeaderContext.HeaderInformation.MachineCultureName = CultureInfo.CurrentCulture.Name;
                ClientCustomHeaderContext.HeaderInformation.Token = data.Token;
                client.Endpoint.Address = new EndpointAddress(
                    string.Format("{0}engine.svc", Aliquo.Core.Formats.URI(data.URL)));
                return client;
            }
        }

        /// <summary>
        /// Used for the account login, before any company, user id or token is known, so only the
        /// account and machine details go in the header.
        /// </summary>
        private iEngine GetEngineBasic(DataConnection data)
        {
            if (data == null || string.IsNullOrWhiteSpace(data.URL))
                return null;
            else
            {
                iEngineClient client = new iEngineClient();
                ClientCustomHeaderContext.HeaderInformation = new CustomHeader();
                ClientCustomHeaderContext.HeaderInformation.UserAccount = data.UserAccount;
                ClientCustomHeaderContext.HeaderInformation.MachineTimeZone = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
                ClientCustomHeaderContext.HeaderInformation.MachineCultureName = CultureInfo.CurrentCulture.Name;
                client.Endpoint.Address = new EndpointAddress(
                    string.Format("{0}engine.svc", Aliquo.Core.Formats.URI(data.URL)));
                return client;
            }
        }

        private LoginUser GetLoginUser(DataConnection data)
        {
            // The password is sent as the hash from GetHashPassword, and the terminal is marked as
            // CDP.
            return new LoginUser
            {
                Account = data.UserAccount,
                Password = data.GetHashPassword(),
                TerminalVersion = AppHelper.GetLongVersionString(),
                TerminalType = TerminalType.CDP,
            };
        }

        /// <summary>
        /// Returns false if the account login gives null (no data or blank URL), no company
        /// matches, the company login reports an error, or anything throws.
        /// </summary>
        public async Task<bool> ConnectAsync(DataConnection data)
        {
            try
            {
                // Stored before any call, so DataConnection reflects the attempted connection even
                // if it fails.
                this.dataConnection = data;
                // Stops the life signal until the new login succeeds.
                HasConnection = false;

                //Intentar recibir los datos de la empresa
                var responseAccount = await LoginAccountAsync(dataConnection);
                if (responseAccount != null)
                {
                    foreach (var company in responseAccount.Companies)
                    {
                        if (company.CompanyId == dataConnection.CompanyID && company.GroupId == dataConnection.GroupID)
                        {
                            dataConnection.CompanyName = company.CompanyName;
                            dataConnection.GroupName = company.GroupName;
                            // dataConnection and data are the same object here, so the
                            // GetEngine(data) call below already sends these values in its header.
                            dataConnection.UserId = company.UserId;
                            //Primero busca el LoginCompany de la empresa seleccionada
                            //y realiza el logeo en la empresa

                            LoginConnection loginCompany = new LoginConnection();
                            loginCompany.InfoTerminal = AppHelper.GetInfoTerminal();

                            var engine = GetEngine(data);
                            var responseCompany = await engine.LoginCompanyAsync(loginCompany);
                            ((ICommunicationObject)engine).Close();
                            // A non-empty ErrorStr is shown as a warning, and HasConnection stays
                            // false.
                            if (!string.IsNullOrWhiteSpace(responseCompany.ErrorStr))
                            {
                                MessageBox.Show(responseCompany.ErrorStr, Properties.Resources.About_ProductTitle,
                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                            }
                            else
                            {
                                dataConnection.UserName = responseCompany.UserName;
                                dataConnection.Token = responseCompany.TokenConnection;
                                HasConnection = true;
                            }
                            // Only the first matching company is used.
                            break;
                        }
                    }
                    // This check runs even when no company matched or the company login failed.
                    if (responseAccount.UpdateTerminalVersion)
                        AppHelper.UpdateCDP(DataConnection.URL);
                }
            }
            catch
            {
                HasConnection = false;
            }
            return HasConnection;
        }

        /// <summary>
        /// Returns null when no client can be built. Server faults are not caught here and reach
        /// the caller.
        /// </summary>
        private async Task<LoginUserResponse> LoginAccountAsync(DataConnection data)
        {
            iEngine engine = GetEngineBasic(data);
            if (engine == null)
                return null;
            else
            {
                LoginUser login = GetLoginUser(data);
                var response = await engine.LoginAccountAsync(login);
                ((ICommunicationObject)engine).Close();
                return response;
            }
        }

        /// <summary>
        /// Reads the companies without changing the stored connection or HasConnection. It returns
        /// null when the URL is blank, and exceptions propagate to the caller.
        /// </summary>
        public async Task<List<LoginCompany>> GetCompaniesAsync(DataConnection data)
        {
            var response = await LoginAccountAsync(data);
            if (response != null)
            {
                return response.Companies;
            }
            return null;
        }

        #endregion Metodos
    }
}
