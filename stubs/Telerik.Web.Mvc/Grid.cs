// Stand-in for the grid library's server side, which no registry serves: only what the site calls.
namespace Telerik.Web.Mvc
{
    using System.Collections;
    using System.Linq;
    using System.Web.Mvc;

    /// <summary>
    /// The rows of one grid answer, held as given and not enumerated here.
    /// </summary>
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
        }

        public IEnumerable Data { get; private set; }
    }

    /// <summary>
    /// Turns an ajax request's GridModel view into JSON { data, total }; any other result stays.
    /// </summary>
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResultBase;
            var model = view == null ? null : view.ViewData.Model as GridModel;
            if (model == null || !filterContext.HttpContext.Request.IsAjaxRequest())
            {
                return;
            }

            var rows = model.Data.Cast<object>().ToList();
            filterContext.Result = new JsonResult { Data = new { data = rows, total = rows.Count } };
        }
    }
}
