using VelraTro.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// 上传项目信息
    /// </summary>
    [PostRequest("/UploadSmz/UploadItemInfo", "text/html;charset=UTF-8")]
    public class UploadItemInfoRequest : BaseRequest
    {
        /// <summary>
        /// 项目统一编码
        /// </summary>
        [DisplayName("项目统一编号")]
        [JsonProperty("projectCode")]
        public string ProjectCode { get; set; }

        /// <summary>
        /// 总承包单位统一编码
        /// </summary>
        [Required]
        [DisplayName("总承包单位统一社会信用代码")]
        [JsonProperty("contractorCorpCode")]
        public string ContractorCorpCode { get; set; }

        /// <summary>
        /// 总承包单位名称
        /// </summary>
        [Required]
        [DisplayName("总承包单位名称")]
        [JsonProperty("contractorCorpName")]
        public string ContractorCorpName { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        [Required]
        [DisplayName("项目名称")]
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// 项目简介
        /// </summary>
        [DisplayName("项目简介")]
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// 项目分类
        /// 房屋建筑(透传地方)
        /// 可传输类型：“125080”,“125081”,“125082”,“125083”,“125084”,“125085”
        /// </summary>
        [Required]
        [DisplayName("项目分类")]
        [JsonProperty("category")]
        public int Category { get; set; }

        /// <summary>
        /// 建设单位名称
        /// </summary>
        [DisplayName("建设单位名称")]
        [JsonProperty("buildCorpName")]
        public string BuildCorpName { get; set; }

        /// <summary>
        /// 建设单位统一社会信用代码
        /// </summary>
        [DisplayName("建设单位统一社会信用代码")]
        [JsonProperty("buildCorpCode")]
        public string BuildCorpCode { get; set; }

        /// <summary>
        /// 施工许可证
        /// </summary>
        [Required]
        [DisplayName("施工许可证")]
        [JsonProperty("builderLicenses")]
        public IEnumerable<BuilderLicenseItem> BuilderLicenses { get; set; }

        /// <summary>
        /// 建设用地规划许可证编号
        /// </summary>
        [DisplayName("建设用地规划许可证编号")]
        [JsonProperty("buildPlanNum")]
        public string BuildPlanNum { get; set; }

        /// <summary>
        /// 建设工程规划许可证编号
        /// </summary>
        [DisplayName("建设工程规划许可证编号")]
        [JsonProperty("prjPlanNum")]
        public string PrjPlanNum { get; set; }

        /// <summary>
        /// 项目所在地
        /// 示例：广东省广州市海珠区
        /// </summary>
        [Required]
        [DisplayName("项目所在地")]
        [JsonProperty("areaCode")]
        public string AreaCode { get; set; }

        /// <summary>
        /// 总投资
        /// </summary>
        [DisplayName("总投资")]
        [JsonProperty("invest")]
        public decimal Invest { get; set; }

        /// <summary>
        /// 总面积
        /// </summary>
        [DisplayName("总面积")]
        [JsonProperty("buildingArea")]
        public decimal BuildingArea { get; set; }

        /// <summary>
        /// 总长度
        /// </summary>
        [DisplayName("总长度")]
        [JsonProperty("buildingLength")]
        public decimal BuildingLength { get; set; }

        /// <summary>
        /// 开工日期
        /// </summary>
        [DisplayName("开工日期")]
        [JsonProperty("startDate")]
        public string StartDate { get; set; }

        /// <summary>
        /// 竣工日期
        /// </summary>
        [DisplayName("竣工日期")]
        [JsonProperty("completeDate")]
        public string CompleteDate { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        [DisplayName("联系人姓名")]
        [JsonProperty("linkMan")]
        public string LinkMan { get; set; }

        /// <summary>
        /// 联系人办公电话
        /// </summary>
        [DisplayName("联系人办公电话")]
        [JsonProperty("linkPhone")]
        public string LinkPhone { get; set; }

        /// <summary>
        /// 项目状态
        /// 可传输类型：'1:在建', '3:完工备案'
        /// </summary>
        [Required]
        [DisplayName("项目状态")]
        [JsonProperty("prjStatus")]
        public int PrjStatus { get; set; }

        /// <summary>
        /// WGS84经度
        /// </summary>
        [DisplayName("WGS84经度")]
        [JsonProperty("lat")]
        public decimal Lat { get; set; }

        /// <summary>
        /// WGS84纬度
        /// </summary>
        [DisplayName("WGS84纬度")]
        [JsonProperty("lng")]
        public decimal Lng { get; set; }

        /// <summary>
        /// 项目地点
        /// 示例：广州市某市区某街道某某工程
        /// </summary>
        [DisplayName("项目地点")]
        [JsonProperty("address")]
        public string Address { get; set; }

        /// <summary>
        /// 立项文号
        /// 示例：穗越秀府经信〔2018〕6号
        /// </summary>
        [DisplayName("立项文号")]
        [JsonProperty("approvalNum")]
        public string ApprovalNum { get; set; }

        /// <summary>
        /// 立项级别
        /// china(国家),
        /// province(省级),
        /// city(市级),
        /// country(区县级),
        /// point(乡镇级),
        /// non(） 
        /// </summary>
        [DisplayName("立项级别")]
        [JsonProperty("approvalLevelNum")]
        public int ApprovalLevelNum { get; set; }

        /// <summary>
        /// 建设规模
        /// 可传输类型：
        /// capital(首都),
        /// ministry_province(副省级),
        /// municipalities_directly_under_the_central_government(直辖市),
        /// provincial_capital(省会城市),
        /// non（） 
        /// </summary>
        [DisplayName("建设规模")]
        [JsonProperty("prjSize")]
        public int PrjSize { get; set; }

        /// <summary>
        /// 建设性质 
        /// 可传输类型：
        /// new(新建),
        /// expand(改造),
        /// non（） 
        /// </summary>
        [DisplayName("建设性质")]
        [JsonProperty("propertyNum")]
        public int PropertyNum { get; set; }

        /// <summary>
        /// 工程用途 
        /// 国矿(国防军事),
        /// best_farm(基础农业),
        /// state_owned_enterprise(国企投资),
        /// nation_living(国计民生),
        /// nature_infrastruc(自然基础设施),
        /// high_technology(高精尖技术),
        /// municipal_infrastructure(市政基础设施),
        /// education(科教文卫),
        /// industrial_manufacturing(工业制造),
        /// information_technology(信息技术),
        /// other（）
        /// </summary>
        [DisplayName("工程用途")]
        [JsonProperty("functionNum")]
        public int FunctionNum { get; set; }

        /// <summary>
        /// 供应商为项目创建的编码(供应商必须唯一)
        /// </summary>
        [Required]
        [DisplayName("供应商为项目创建的编码")]
        [JsonProperty("thirdPartyProjectCode")]
        public string ThirdPartyProjectCode { get; set; }
    }

    /// <summary>
    /// 施工许可证明细
    /// </summary>
    public class BuilderLicenseItem : IEntity
    {
        /// <summary>
        /// 工程名称
        /// </summary>
        [Required]
        [DisplayName("工程名称")]
        [JsonProperty("prjName")]
        public string PrjName { get; set; }

        /// <summary>
        /// 施工许可证编号
        /// </summary>
        [Required]
        [DisplayName("施工许可证编号")]
        [JsonProperty("builderLicenseNum")]
        public string BuilderLicenseNum { get; set; }
    }
}
