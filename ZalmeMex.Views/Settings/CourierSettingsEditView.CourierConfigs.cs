/*
 * Loads the settings of ten courier types into this view's tabs. It gets one courier config
 * client, calls each courier's getter once and keeps the awaitable results in a dictionary keyed
 * by courier type. It then awaits them one at a time in a fixed order. Each result is cast to its
 * DTO and given to that courier's child edit view, which is initialized before its tab page.
 */
using System;
using System.Threading.Tasks;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using System.Collections.Generic;

namespace ZalmeMex.Views.Settings
{
    public partial class CourierSettingsEditView
        : BaseEditView<EmptyEntityDto>
    {
        /// <summary>
        /// If any await below throws, the couriers after it in this order get no data and their
        /// tabs are not initialized.
        /// </summary>
        public override async Task OnInitializeAsync()
        {
            var result = ClientProvider.Provide<ICourierConfigClient>();

            // The values are dynamic so that the differently typed results of the ten getters fit
            // in one map. Each key is added only once, since a repeated Add would throw.
            Dictionary<CourierTypeEnum, dynamic> dict = new Dictionary<CourierTypeEnum, dynamic>();
            // All ten getters are called here, before anything is awaited, so every request is
            // issued before the first result is read.
            dict.Add(CourierTypeEnum.Dpd, result.Dpd());
            dict.Add(CourierTypeEnum.Dhl, result.Dhl());
            dict.Add(CourierTypeEnum.Gel, result.Gel());
            dict.Add(CourierTypeEnum.Geis, result.Geis());
            dict.Add(CourierTypeEnum.InPost, result.InPost());
            dict.Add(CourierTypeEnum.PolishPost, result.PolishPost());
            dict.Add(CourierTypeEnum.Torritor, result.Torritor());
            dict.Add(CourierTypeEnum.Suus, result.suus());
            dict.Add(CourierTypeEnum.Ups, result.Ups());
            dict.Add(CourierTypeEnum.Gls, result.Gls());

            // Awaiting a dynamic value binds at runtime, and the explicit cast below fails at
            // runtime if the client returns a different type.
            var torritor = await dict[CourierTypeEnum.Torritor];

            this._torritorConfigEditView.DataSource = (TorritorConfigDto)torritor;
            // DataSource is set first so it already holds the loaded config when the child's
            // OnInitializeAsync runs. The tab is set up after the child.
            await this._torritorConfigEditView.OnInitializeAsync();
            await InitializeTabPageAsync(this.xtraTabPageTorritor, "Torritor");


            var gel = await dict[CourierTypeEnum.Gel];
            this._gelConfigEditView.DataSource = (GelConfigDto)gel;
            await this._gelConfigEditView.OnInitializeAsync();
            await InitializeTabPageAsync(this.xtraTabPageGel, "Gel");

            
            var suus = await dict[CourierTypeEnum.Suus];
            this._suusConfigEditView.DataSource = (SuusConfigDto)suus;
            await this._suusConfigEditView.OnInitializeAsync();
            await InitializeTabPageAsync(this.xtraTabPageSuus, "Suus");

            var dhl = await dict[CourierTypeEnum.Dhl];
            this._dhlConfigEditView.DataSource = (DhlConfigDto)dhl;
            await this._dhlConfigEditView.OnInitializeAsync();
            await InitializeTabPageAsync(this.xtraTabPageDhl, "Dhl");

            var polishPost = await dict[CourierTypeEnum.PolishPost];
            this._polishPostConfigEditView.DataSource = (PolishPostConfigDto)polishPost;
            await this._polishPostConfigEditView.OnInitializeAsync();
            // This tab's text differs from its enum name, unlike the other tabs.
            await InitializeTabPageAsync(this.xtraTabPagePolishPost, "PocztaPolska");

            var inPost = await dict[CourierTypeEnum.InPost];
            this._inPostConfigEditView.DataSource = (InPostConfigDto)inPost;
            await this._inPostConfigEditView.OnInitializeAsync();
            await InitializeTabPageAsync(this.xtraTabPageInPost, "InPost");

            var geis = await dict[CourierTypeEnum.Geis];
            this._geisConfigEditView.DataSource = (GeisConfigDto)geis;
            await this._geisConfigEditView.OnInitializeAsync();
            await InitializeTabPageAsync(this.xtraTabPageGeis, "Geis");

            var gls = await dict[CourierTypeEnum.Gls];
            this._glsConfigEditView.DataSource = (GlsConfigDto)gls;
            await this._glsConfigEditView.OnInitializeAsync();
            await InitializeTabPageAsync(this.xtraTabPageGls, "Gls");

            var dpd = await dict[CourierTypeEnum.Dpd];
            this._dpdConfigEditView.DataSource = (DpdConfigDto)dpd;
            await this._dpdConfigEditView.OnInitializeAsync();
            await InitializeTabPageAsync(this.xtraTabPageDpd, "Dpd");

            var ups = await dict[CourierTypeEnum.Ups];
            this._upsConfigEditView.DataSource = (UpsConfigDto)ups;
            await this._upsConfigEditView.OnInitializeAsync();
            // Ups comes last, so reaching the end means all ten tabs were filled.
            await InitializeTabPageAsync(this.xtraTabPageUps, "Ups");
        }
    }
}
