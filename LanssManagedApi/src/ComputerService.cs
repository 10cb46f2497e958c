using Dependency;
using HubBetweenProducts;
using LanssApiLib;
using NetFrameworkExtension;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using UnmanagedLibraries;

namespace LanssManagedApi
{
    /// <summary>
    /// Implements the Computer service import/export contract.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ComputerService : IComputerService
    {
        #region Public Methods

        /// <summary>
        /// Returns the computer item from scantable that matches the given netbios name.
        /// </summary>
        /// <param name="netbiosName">computer name on which to look for computer item in scan table</param>
        /// <returns>matching managed computer item, where null is returned when no IDs match</returns>
        public DataContracts.computer GetComputer(string netbiosName)
        {
            // attach the CrmiDbLibrary adonsconnection with nssa connection
            int nssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

            // initialize computerService with the desired NSSA db connection
            var computerService = new ComputerServiceClass();
            computerService.Initialize(nssa);

            // query computer with the given netbios name
            LanssApiLib.computerClass computerItem = new LanssApiLib.computerClass
            {
                Name = netbiosName,
                NetbiosName = netbiosName
            };
            LanssApiLib.computer query =
                (LanssApiLib.computer)computerService.Get(computerItem);

            return query == null ? null : new ObjectToObjectMapper<LanssApiLib.computer, DataContracts.computer>().Map(query);
        }

        public DataContracts.computer[] ListComputers()
        {
            return SqlGatewayManager.CreateSqlGateway().GetDataSet(getAllComputersQueryString()).Tables[0]
                .AsEnumerable().Select(dr => new DataContracts.computer
                {
                    DnsName = dr.Field<string>("DnsName"),
                    ID = dr.Field<long>("ComputerID"),
                    IPAddress = dr.Field<string>("IP"),
                    Mac = dr.Field<string>("MAC"),
                    Name = string.IsNullOrEmpty(dr.Field<string>("Name")) ? dr.Field<string>("IP") : dr.Field<string>("Name"),
                    UniqueID = dr.Field<string>("UniqueID")
                }).ToArray();
        }

        private string getAllComputersQueryString()
        {
            return @"SELECT [ActualHash]
                    ,[ComputerID]
                    ,[DnsName]
                    ,[Domain]
                    ,[IP]
                    ,[IsLicensed]
                    ,[MAC]
                    ,[Name]
                    ,[SentHash]
                    ,[Timestamp]
                    ,[Type]
                    ,[UniqueID]
            FROM Computer";
        }

        #endregion Public Methods
    }
}
