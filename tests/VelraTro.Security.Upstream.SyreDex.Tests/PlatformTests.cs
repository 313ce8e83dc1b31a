using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using VelraTro.Security.Upstream.SyreDex.Request;
using VelraTro.Security.Upstream.SyreDex.Response;
using Xunit;
using static VelraTro.Security.Upstream.SyreDex.Tests.PlatformFixture;

namespace VelraTro.Security.Upstream.SyreDex.Tests
{
    /// <summary>
    /// Each request sent through RealNameService to the stand-in platform.
    /// </summary>
    public class PlatformTests : IClassFixture<PlatformFixture>
    {
        private readonly PlatformFixture _platform;

        /// <summary>
        /// Takes the in-process platform.
        /// </summary>
        public PlatformTests(PlatformFixture platform)
        {
            _platform = platform;
        }

        /// <summary>
        /// One request of each endpoint, its body filled from its own fields.
        /// </summary>
        public static IEnumerable<object[]> Requests()
        {
            AttachmentItem[] attachments = { new AttachmentItem { Name = "a.pdf", Data = "JVBERi0=" } };
            BaseRequest[] requests =
            {
                new GetBaseDataDictionaryRequest { Type = 3 },
                new UploadCompanyInfoRequest { CorpCode = "91520000X", CorpName = "示例建设", AreaCode = "520100", RegisterDate = "2020-01-01", RegCapital = 1000.5m },
                new UploadItemInfoRequest { ContractorCorpCode = "91520000X", ContractorCorpName = "示例建设", Name = "示例项目", Category = 125080, AreaCode = "520100", PrjStatus = 1, ThirdPartyProjectCode = "T-1", BuilderLicenses = new[] { new BuilderLicenseItem { PrjName = "一期", BuilderLicenseNum = "L-1" } } },
                new UploadParticipateInfoRequest { ProjectCode = "P1", CorpCode = "91520000X", CorpName = "示例建设", CorpType = 125076, BankInfos = new[] { new BankInfoItem { BankCode = 102, BankName = "工商银行", BankNumber = "6222", BankLinkNumber = "102701" } } },
                new UpdateParticipateInfoRequest { ProjectCode = "P1", CorpCode = "91520000X", CorpName = "示例建设", CorpType = 125180, PmName = "李四" },
                new UploadTeamInfoRequest { ProjectCode = "P1", CorpCode = "91520000X", CorpName = "示例劳务", TeamName = "钢筋一班", EntryAttachments = attachments },
                new UpdateTeamInfoRequest { TeamCode = "TM1", TeamName = "钢筋一班", ResponsiblePersonName = "张三", ExitTime = "2026-12-31" },
                new UploadRosterInfoRequest { ProjectCode = "P1", CorpCode = "91520000X", CorpName = "示例劳务", TeamCode = "TM1", WorkerList = new[] { new WorkerListItem { WorkerName = "王五", IsTeamLeader = 1, IdCardType = 10, IdCardNumber = "520102199001011234", WorkType = 3, CellPhone = "13800000000", PayRollTopBankCode = "BKCHCNBJ" } } },
                new UpdateRosterInfoRequest { ProjectCode = "P1", CorpCode = "91520000X", CorpName = "示例劳务", TeamName = "钢筋一班", TeamCode = "TM1", WorkerName = "王五", IdCardNumber = "520102199001011234", PayRollTopBankCode = "BKCHCNBJ" },
                new UploadWorkerFeatureRequest { Name = "王五", CerfNum = "520102199001011234", Nation = "汉", Native = "贵州", Sex = 1, Birthday = "1990-01-01" },
                new UploadContractRequest { CorpCode = "91520000X", CorpName = "示例劳务", IdCardType = 10, IdCardNumber = "520102199001011234", StartDate = "2026-01-01", EndDate = "2026-12-31", UnitPrice = 300m, Attachments = attachments },
                new UploadEntryExitInfoRequest { ProjectCode = "P1", CorpCode = "91520000X", CorpName = "示例劳务", TeamCode = "TM1", WorkerList = new[] { new EntryExitWorkerItem { IdCardType = 10, IdCardNumber = "520102199001011234", Date = "2026-12-01", Type = 1 } } },
                new UploadPayrollRequest { ProjectCode = "P1", CorpCode = "91520000X", CorpName = "示例劳务", TeamCode = "TM1", PayMonth = "2026-11" },
                new UploadPayrollDetailRequest { PayrollCode = "PR1", DetailList = new[] { new PayrollItem { IdCardType = 10, IdCardNumber = "520102199001011234", Days = 22, TotalPayAmount = 6600m, ActualAmount = 6500m, BalanceDate = "2026-12-10", ThirdPayRollCode = "X1" } } },
                new UploadDeviceInfoRequest { SerialNo = "SN-1", Direct = 1, InstallPosition = "东门", BindState = 1 },
            };
            return requests.Select(request => new object[] { request.GetType().Name, request });
        }

        /// <summary>
        /// The platform accepts each request, and answers the dictionary type 3 with 民族.
        /// </summary>
        [Theory]
        [MemberData(nameof(Requests))]
        public async Task PlatformAcceptsEachRequest(string name, BaseRequest request)
        {
            RealNameService service = _platform.CreateService();
            UpstreamResultMessage reply = request is GetBaseDataDictionaryRequest
                ? await service.SendAsync<GetBaseDataDictionaryResponse>(Signed(request))
                : await service.SendAsync<UpstreamResultMessage>(Signed(request));

            Assert.True(reply.IsSuccessful, name + ": " + reply.Error);
            if (reply is GetBaseDataDictionaryResponse dictionary)
            {
                Assert.Equal(3, dictionary.ResultData.Value);
                Assert.Equal("民族", dictionary.ResultData.Text);
            }
        }

        /// <summary>
        /// A participant's bank items send their code and link number under their own keys.
        /// </summary>
        [Fact]
        public void BankItemKeepsItsOwnKeys()
        {
            JObject body = JObject.Parse(JsonConvert.SerializeObject(new UploadParticipateInfoRequest { BankInfos = new[] { new BankInfoItem { BankCode = 102, BankLinkNumber = "102701" } } }));

            Assert.Equal(102, (int)body["bankInfos"][0]["bankCode"]);
            Assert.Equal("102701", (string)body["bankInfos"][0]["bankLinkNumber"]);
        }

        /// <summary>
        /// A wrong secret and a type outside the dictionary come back refused, with the platform's
        /// reason in Error.
        /// </summary>
        [Fact]
        public async Task PlatformRefusalsComeBackAsFailures()
        {
            RealNameService service = _platform.CreateService();

            UpstreamResultMessage wrongSecret = await service.SendAsync<UpstreamResultMessage>(Signed(new UploadDeviceInfoRequest { SerialNo = "SN-1" }, "wrong"));
            Assert.False(wrongSecret.IsSuccessful);
            Assert.Equal("signature does not match", wrongSecret.Error);

            GetBaseDataDictionaryResponse unknownType = await service.SendAsync<GetBaseDataDictionaryResponse>(Signed(new GetBaseDataDictionaryRequest { Type = 7 }));
            Assert.False(unknownType.IsSuccessful);
            Assert.Equal("type is not a dictionary type", unknownType.Error);
        }

        /// <summary>
        /// The built message posts the signed JSON to the attribute's path with its content type,
        /// and the four query parameters carry no secret.
        /// </summary>
        [Fact]
        public async Task RequestIsBuiltAsItsAttributesSay()
        {
            UploadTeamInfoRequest request = Signed(new UploadTeamInfoRequest { ProjectCode = "P1", TeamName = "钢筋一班" });
            using HttpRequestMessage message = request.CreateHttpRequestMessage();

            Assert.Equal(HttpMethod.Post, message.Method);
            Assert.Equal("/UploadSmz/UploadTeamInfo", message.RequestUri.AbsolutePath);
            Assert.Equal("text/html;charset=UTF-8", message.Content.Headers.NonValidated["Content-Type"].ToString());
            Dictionary<string, Microsoft.Extensions.Primitives.StringValues> query = QueryHelpers.ParseQuery(message.RequestUri.Query);
            Assert.Equal(new[] { "api_version", "api_key", "timestamp", "signature" }, query.Keys);
            Assert.Equal(new[] { "1.2", "demo", request.Timestamp, request.Signature }, query.Values.Select(value => value.ToString()));
            Assert.DoesNotContain("demo-secret", message.RequestUri.ToString());
            string body = await message.Content.ReadAsStringAsync();
            Assert.Equal(JsonConvert.SerializeObject(request), body);
            Assert.DoesNotContain("demo-secret", body);
        }
    }
}
