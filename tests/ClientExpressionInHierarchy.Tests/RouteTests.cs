/*
 * Registers the application's routes into a fresh collection and matches them against fake
 * requests. It checks the root URL, a controller action with an id, and an .axd resource.
 */
namespace ClientExpressionInHierarchy.Tests
{
    using System.Web;
    using System.Web.Routing;
    using Xunit;

    public class RouteTests
    {
        /// <summary>
        /// Only the two request members that route matching reads are overridden; PathInfo is
        /// empty, so the whole path comes from AppRelativeCurrentExecutionFilePath.
        /// </summary>
        class Request : HttpRequestBase
        {
            readonly string path;

            public Request(string path)
            {
                this.path = path;
            }

            public override string AppRelativeCurrentExecutionFilePath { get { return path; } }

            public override string PathInfo { get { return ""; } }
        }

        class Context : HttpContextBase
        {
            readonly HttpRequestBase request;

            public Context(string path)
            {
                request = new Request(path);
            }

            public override HttpRequestBase Request { get { return request; } }
        }

        [Fact]
        public void RoutesReachHomeActionsAndSkipAxd()
        {
            var routes = new RouteCollection();
            MvcApplication.RegisterRoutes(routes);

            // An empty path picks up the default controller and action.
            var home = routes.GetRouteData(new Context("~/"));
            Assert.Equal("Home", home.Values["controller"]);
            Assert.Equal("Index", home.Values["action"]);

            var properties = routes.GetRouteData(new Context("~/Home/_PropertiesHierarchyAjax/5"));
            Assert.Equal("_PropertiesHierarchyAjax", properties.Values["action"]);
            // Route values hold the raw URL segment, so the id is the string "5".
            Assert.Equal("5", properties.Values["id"]);

            // The .axd match ends in a StopRoutingHandler, so routing passes such requests by
            // instead of sending them to a controller.
            Assert.IsType<StopRoutingHandler>(routes.GetRouteData(new Context("~/WebResource.axd")).RouteHandler);
        }
    }
}
