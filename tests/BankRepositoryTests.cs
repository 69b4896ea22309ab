using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace BankInfo.Tests
{
    /// <summary>
    /// Starts the stand-in of the BIK service on a free port and sends HTTP through it as the proxy.
    /// </summary>
    public sealed class StubService : IDisposable
    {
        private readonly Process process;

        public StubService()
        {
            var script = Path.Combine(AppContext.BaseDirectory, "../../../../stubs/bik-info.py");
            process = Process.Start(new ProcessStartInfo("python3", new[] { script, "0" }) { RedirectStandardOutput = true });
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + process.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            process.Kill();
        }
    }

    /// <summary>
    /// Looks banks up by BIK through the stand-in.
    /// </summary>
    public class BankRepositoryTests : IClassFixture<StubService>
    {
        [Fact]
        public async Task CheckBikReturnsTheBank()
        {
            var bank = await new BankRepository().CheckBik("044525225");
            Assert.Equal("ПАО СБЕРБАНК", bank.name);
            Assert.Equal("30101810400000000225", bank.ks);
        }

        [Fact]
        public async Task CheckBikOfAnUnknownBikGivesAnEmptyRecord()
        {
            Assert.Null((await new BankRepository().CheckBik("000000000")).bik);
        }
    }
}
