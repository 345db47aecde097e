/*
 * Runs one request-response exchange per instance. The body blocks until a trigger arrives and
 * builds an empty getCatalog request. It sends the request through the retailer port, waits on
 * that same port with no time limit for the reply, then forwards the reply unchanged to the save
 * port. The trigger's content is never read; it only starts the run. The host reaches the three
 * port fields by these exact names.
 */
namespace GetCatalog
{
    using System;
    using Microsoft.XLANGs.Core;
    using Microsoft.BizTalk.XLANGs.BTXEngine;


    /// <summary>
    /// A Trigger message starts an instance, which asks the retailer web service for its catalog
    /// and sends the response on to be saved.
    /// </summary>
    public sealed class GetCatalogOrchestration : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        private GetCatalog.TriggerType Port_Trigger;
        private GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.RetailerSoapService Port_Retailer;
        private GetCatalog.SaveCatalogType Port_SaveCatalog;

        public GetCatalogOrchestration()
        {
            // The first argument differs for each port: 0, 1 and 2, in the order the fields are
            // declared.
            Port_Trigger = new GetCatalog.TriggerType(0, this);
            Port_Retailer = new GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.RetailerSoapService(1, this);
            Port_SaveCatalog = new GetCatalog.SaveCatalogType(2, this);
        }

        public override void Body()
        {
            // No correlation set is passed, so any trigger on this operation starts the run; with
            // an infinite timeout the body waits here until one comes.
            GetCatalog.__messagetype_GetCatalog_Trigger TriggerMessage = (GetCatalog.__messagetype_GetCatalog_Trigger)Port_Trigger.ReceiveMessage(GetCatalog.TriggerType.Operation_1, null, System.Threading.Timeout.InfiniteTimeSpan);

            GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.GetCatalog_request CatalogRequest = new GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.GetCatalog_request("CatalogRequest", RootContext);
            // The request body is a getCatalog object with no fields set.
            CatalogRequest.getCatalog.LoadFrom(new GetCatalog.com.gotdotnet.ws_i.getCatalog());
            Port_Retailer.SendMessage(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.RetailerSoapService.GetCatalog, CatalogRequest);
            // The reply is received on the same operation and port that sent the request, so the
            // two form one exchange; a service that never answers leaves the instance waiting
            // here.
            GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.GetCatalog_response CatalogResponse = (GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.GetCatalog_response)Port_Retailer.ReceiveMessage(GetCatalog.com.gotdotnet.ws_i.RetailerSoapService_.RetailerSoapService.GetCatalog, null, System.Threading.Timeout.InfiniteTimeSpan);

            // No map is applied, so the saved document is exactly the reply part from the web
            // service.
            Port_SaveCatalog.SendMessage(GetCatalog.SaveCatalogType.Operation_1, CatalogResponse);
        }
    }
}
