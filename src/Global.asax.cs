/*
 * At application start, creates the database if it is absent, then registers areas, the global
 * error filter and the URL routes.
 */
namespace ClientExpressionInHierarchy
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using ClientExpressionInHierarchy.Models;

    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for `.axd` handler resources skip MVC routing entirely.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // "/Home/_PropertiesHierarchyAjax/5" maps to controller Home, action
            // `_PropertiesHierarchyAjax`, and binds 5 to `int id`. A bare "/" falls back to
            // `Home.Index` with no id.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );
        }

        /// <summary>
        /// Creates the LoansDB store once per process, loading it from its data files.
        /// </summary>
        public static void CreateDatabase()
        {
            using (var context = new LoansDBEntities())
            {
                // The existence check means a restart leaves an existing database and its rows
                // untouched.
                if (!context.DatabaseExists())
                {
                    context.CreateDatabase();
                }
            }
        }

        protected void Application_Start()
        {
            // The database step runs before routes are registered, as the first startup step.
            CreateDatabase();
            AreaRegistration.RegisterAllAreas();
            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
