/*
 * Contract for a service that connects with a DataConnection, reports the current connection,
 * lists its companies and hands out an iEngine for the current or a given connection.
 */
using System.Collections.Generic;
using ZalbeVio.Server;
using Aliquo.Core.Access;
using ZalbeVio.Models;
using System.Threading.Tasks;

namespace ZalbeVio.Services
{
    interface IConnectionService
    {
        bool HasConnection { get; }
        DataConnection DataConnection { get; }

        iEngine GetEngine();

        iEngine GetEngine(DataConnection data);

        Task<bool> ConnectAsync(DataConnection data);

        // Get user companies for Data connection
        Task<List<LoginCompany>> GetCompaniesAsync(DataConnection data);

    }
}
