/*
 * Checks HomeController against the seeded loans store. Each test gets a fresh class instance, so
 * the constructor rebuilds the database before anything runs. Actions are called directly and
 * their grid rows are unpacked by Rows. The last test writes through LoansDBEntities, then reads
 * the data back both through a new context and through the controller.
 */
namespace ClientExpressionInHierarchy.Tests
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Web.Mvc;
    using ClientExpressionInHierarchy.Controllers;
    using ClientExpressionInHierarchy.Models;
    using Telerik.Web.Mvc;
    using Xunit;

    /// <summary>
    /// Runs on the store that the site uses, loaded from src/App_Data. Rows added here have ids of
    /// 100 and above.
    /// </summary>
    public class HomeControllerTests
    {
        public HomeControllerTests()
        {
            MvcApplication.CreateDatabase();
        }

        /// <summary>
        /// Assumes the action returned a ViewResult whose model is a GridModel; any other result
        /// fails the test with an InvalidCastException rather than an assertion.
        /// </summary>
        static IEnumerable<T> Rows<T>(ActionResult result)
        {
            return ((GridModel)((ViewResult)result).ViewData.Model).Data.Cast<T>();
        }

        [Fact]
        public void IndexSetsTheWelcomeMessageAndAboutShowsItsView()
        {
            var controller = new HomeController();

            Assert.Equal("Welcome to ASP.NET MVC!", ((ViewResult)controller.Index()).ViewBag.Message);
            Assert.IsType<ViewResult>(controller.About());
        }

        [Fact]
        public void LoandsHierarchyListsEveryLoanWithItsProperties()
        {
            // Ids below 100 keep only seeded loans, so the loan another test adds cannot change
            // the expected key set.
            var loans = Rows<Loan>(new HomeController()._LoandsHierarchy()).Where(l => l.LoanID < 100)
                .ToDictionary(l => l.LoanID, l => l.Properties.Select(p => p.PropertyID).ToArray());

            Assert.Equal(new[] { 1, 2, 3 }, loans.Keys.OrderBy(id => id));
            Assert.Equal(new[] { 1, 2 }, loans[1]);
            Assert.Equal(new[] { 3 }, loans[2]);
            Assert.Empty(loans[3]);
        }

        [Fact]
        public void PropertiesHierarchyAjaxListsOnlyThatLoansProperties()
        {
            var controller = new HomeController();

            // Assert.Equal compares sequences in order, so the properties must come back as 1 then
            // 2; loan 3 has none and gives an empty grid.
            Assert.Equal(new[] { 1, 2 }, Rows<Property>(controller._PropertiesHierarchyAjax(1)).Select(p => p.PropertyID));
            Assert.Empty(Rows<Property>(controller._PropertiesHierarchyAjax(3)));
        }

        [Fact]
        public void AddedLoanAndPropertyAreSavedAndListedAndNullNameIsRefused()
        {
            // Saving and reading use separate contexts, so the name check reads what was stored,
            // not the entity the first context still tracks.
            using (var context = new LoansDBEntities())
            {
                context.AddToLoans(Loan.CreateLoan(100, "Added loan"));
                context.AddToProperties(Property.CreateProperty(100, "Added house", "House", "1 New Street", 1, 100));
                context.SaveChanges();
            }

            using (var context = new LoansDBEntities())
            {
                Assert.Equal("Added loan", context.Loans.Single(l => l.LoanID == 100).Name);
            }

            var listed = Rows<Property>(new HomeController()._PropertiesHierarchyAjax(100));
            Assert.Equal("Added house", Assert.Single(listed).Name);
            // The exception comes from CreateLoan itself, before anything reaches the store.
            Assert.Throws<ConstraintException>(() => Loan.CreateLoan(101, null));
        }
    }
}
