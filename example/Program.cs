using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core;

namespace Telmelia.Lk.Api.Example
{
    /// <summary>
    /// What a caller of the library does: start the program's API service host, log in, list the project centres and
    /// the projects of the first one, log out, stop. Usage: Telmelia.Lk.Api.Example.exe LAUNCHER_PATH TCP_PORT
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            IServiceProxy serviceProxy = ServiceProxyFactory.CreateServiceProxy(args[0], ushort.Parse(args[1])).ServiceProxy;
            serviceProxy.Start();
            Console.WriteLine($"Service host started, process {serviceProxy.ProcessId}");

            ILoginScope loginScope = serviceProxy.Login(new Dictionary<string, object>()).CoreObject;
            foreach (IProjectCenterInfo projectCenterInfo in loginScope.ProjectCenterInfos)
            {
                Console.WriteLine($"Project centre: {projectCenterInfo.DirectoryName}");
            }

            using (IProjectCenter projectCenter = loginScope.GetProjectCenter(loginScope.ProjectCenterInfos[0]).CoreObject)
            {
                foreach (IBaseProjectInfo projectInfo in projectCenter.ChildrenInfos)
                {
                    Console.WriteLine($"  Project: {projectInfo.Name}");
                }
            }

            loginScope.Logout();
            loginScope.Dispose();
            serviceProxy.Stop();
            Console.WriteLine("Logged out, service host stopped");
        }
    }
}
