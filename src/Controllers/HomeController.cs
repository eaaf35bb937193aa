/*
 * Serves a two-level loan grid for Telerik's MVC Grid. `_LoandsHierarchy` returns every loan
 * wrapped in a `GridModel`, and `_PropertiesHierarchyAjax` returns only the properties of the loan
 * whose id it receives. Both actions query one shared context, which is released when the
 * controller is disposed.
 */
namespace ClientExpressionInHierarchy.Controllers
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using ClientExpressionInHierarchy.Models;
    using Telerik.Web.Mvc;

    public class HomeController : Controller
    {
        /// <summary>
        /// A new context is created for each controller instance, and all actions of that instance
        /// query it.
        /// </summary>
        LoansDBEntities context = new LoansDBEntities();

        [GridAction]
        public ActionResult _LoandsHierarchy() 
        {
            return View(new GridModel(context.Loans));
        }

        [GridAction]
        public ActionResult _PropertiesHierarchyAjax(int id) 
        {
            // The filter compares the foreign-key column. An id that matches no loan gives an
            // empty grid, not an error.
            return View(new GridModel(context.Properties.Where(p => p.LoanID == id)));
        }

        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to ASP.NET MVC!";

            return View();
        }

        public ActionResult About()
        {
            return View();
        }

        protected override void Dispose(bool disposing)
        {
            // The context is released only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                context.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
