/*
 * Test doubles that stand in for the app's services inside the test process. EngineProxy uses
 * RealProxy to turn each call on the iEngine interface into a reflective call on EngineService, so
 * view models reach the substitute server as if through the real client. TestConnectionService
 * hands out these proxies over one shared EngineService and keeps the login state.
 * RecordingNavigation and RecordingMessages store navigations, back steps and shown messages for
 * the tests to check. Wait polls a condition while background loads finish.
 */
using Aliquo.Core.Access;
using Engine;
using ZalbeVio.Models;
using ZalbeVio.Server;
using ZalbeVio.Services;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace ZalbeVio.Tests
{
    /// <summary>
    /// Convierte las llamadas a iEngine en llamadas al método del mismo nombre del servidor sustituto (*Async: tarea completada)
    /// </summary>
    internal class EngineProxy : RealProxy
    {
        private readonly EngineService service;

        private EngineProxy(EngineService service) : base(typeof(iEngine))
        {
            this.service = service;
        }

        public static iEngine Create(EngineService service)
        {
            return (iEngine)new EngineProxy(service).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = (MethodInfo)call.MethodBase;
            // A trailing "Async" (five characters) is removed, so a call to XAsync runs the server
            // method X.
            var name = method.Name.EndsWith("Async") ? method.Name.Substring(0, method.Name.Length - 5) : method.Name;
            try
            {
                // The lookup uses the name alone, and the arguments are passed on in the order of
                // the interface call.
                object result = typeof(EngineService).GetMethod(name).Invoke(this.service, call.Args);
                if (typeof(Task).IsAssignableFrom(method.ReturnType))
                {
                    // For a plain Task, object is used. Task.FromResult<object> gives a
                    // Task<object>, which still fits the Task return type.
                    var type = method.ReturnType.IsGenericType ? method.ReturnType.GetGenericArguments()[0] : typeof(object);
                    // The result is wrapped in an already completed task, so awaiting it finishes
                    // at once.
                    result = typeof(Task).GetMethod("FromResult").MakeGenericMethod(type).Invoke(null, new[] { result });
                }
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex)
            {
                // The server method's exception arrives wrapped in TargetInvocationException.
                // Unwrapping it lets the caller see the original exception, raised at the call
                // itself.
                return new ReturnMessage(ex.InnerException, call);
            }
        }
    }

    /// <summary>
    /// Conexión con el servidor sustituto dentro del proceso
    /// </summary>
    internal class TestConnectionService : IConnectionService
    {
        /// <summary>
        /// Every proxy from GetEngine wraps this one EngineService, so data saved by one screen is
        /// seen by later ones.
        /// </summary>
        public EngineService Service { get; } = new EngineService();
        public bool HasConnection { get; private set; }
        public DataConnection DataConnection { get; private set; }

        public iEngine GetEngine() { return EngineProxy.Create(this.Service); }

        /// <summary>
        /// The connection data passed in is ignored.
        /// </summary>
        public iEngine GetEngine(DataConnection data) { return this.GetEngine(); }

        public async Task<bool> ConnectAsync(DataConnection data)
        {
            this.DataConnection = data;
            // The header carries the account, company and group for the login calls that follow.
            this.Service.Header = new CustomHeader { UserAccount = data.UserAccount, CompanyID = data.CompanyID, GroupID = data.GroupID };
            var companies = await this.GetCompaniesAsync(data);
            var response = this.Service.LoginCompany(new LoginConnection());
            data.UserName = response.UserName;
            // The connection counts only when at least one company comes back and the login gives
            // no error string.
            return this.HasConnection = companies.Any() && response.ErrorStr == null;
        }

        public Task<List<LoginCompany>> GetCompaniesAsync(DataConnection data)
        {
            // The password is sent as GetHashPassword(), not as the typed text.
            return Task.FromResult(this.Service.LoginAccount(new LoginUser { Account = data.UserAccount, Password = data.GetHashPassword() }).Companies);
        }
    }

    internal class RecordingNavigation : INavigationService
    {
        public List<Tuple<Type, NameValueCollection>> Navigations { get; } = new List<Tuple<Type, NameValueCollection>>();
        public int Backs { get; private set; }
        /// <summary>
        /// GoBack only counts steps, and CanGoBack is always false.
        /// </summary>
        public bool CanGoBack { get { return false; } }
        /// <summary>
        /// The empty accessors mean subscribers are neither stored nor notified.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }

        public void GoBack() { this.Backs++; }

        public bool Navigate<T>(NameValueCollection parameters)
        {
            // Locked because view models may navigate from load threads while the test thread
            // reads Last.
            lock (this.Navigations)
                this.Navigations.Add(Tuple.Create(typeof(T), parameters));
            return true;
        }

        public Tuple<Type, NameValueCollection> Last
        {
            // Gives null until the first navigation.
            get { lock (this.Navigations) return this.Navigations.LastOrDefault(); }
        }
    }

    internal class RecordingMessages : IMessagesService
    {
        public List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// Only the message text is kept; the title and warning flag are dropped.
        /// </summary>
        public void Show(string title, string message, bool isWarning = false) { this.Messages.Add(message); }

        /// <summary>
        /// Only the exception message is kept, and goBack is ignored.
        /// </summary>
        public void Show(string title, Exception exception, bool goBack = true) { this.Messages.Add(exception.Message); }
    }

    internal static class Wait
    {
        /// <summary>
        /// Checks the condition on the calling thread every 10 ms and fails the test once ten
        /// seconds have passed.
        /// </summary>
        public static void For(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "Tiempo de espera agotado");
                Thread.Sleep(10);
            }
        }
    }
}
