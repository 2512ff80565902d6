/*
 * Creates a service proxy and sets its Url to WebPath.ServerPath on construction; the class has no
 * other members.
 */
using UI.BaseService;
using UI.ClientPublic;


namespace UI.WebClient
{
    public class WebclientSaleMode
    {
        public BaseService.BaseService BaseService = new UI.BaseService.BaseService();

        public WebclientSaleMode()
        {
            this.BaseService.Url = WebPath.ServerPath;
        }
    }
}
