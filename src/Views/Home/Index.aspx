<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>Home Page</title>
</head>
<body>
    <h2><%: ViewBag.Message %></h2>
    <table id="loans" border="1">
        <thead><tr><th>LoanID</th><th>Name</th></tr></thead>
        <tbody></tbody>
    </table>
    <script>
        // Asks a grid action for its rows the way the grid does: a POST sent as an ajax request.
        function post(url, done) {
            var request = new XMLHttpRequest();
            request.open("POST", url);
            request.setRequestHeader("X-Requested-With", "XMLHttpRequest");
            request.onload = function () { done(JSON.parse(request.responseText).data); };
            request.send();
        }

        function addRow(table, values) {
            var row = table.insertRow(-1);
            values.forEach(function (value) { row.insertCell(-1).textContent = value; });
            return row;
        }

        post("<%= Url.Action("_LoandsHierarchy") %>", function (loans) {
            var body = document.querySelector("#loans tbody");
            loans.forEach(function (loan) {
                var row = addRow(body, [loan.LoanID, loan.Name]);
                // A click opens the loan's properties under its row; the next click closes them.
                row.onclick = function () {
                    if (row.detail) {
                        body.removeChild(row.detail);
                        row.detail = null;
                        return;
                    }
                    post("<%= Url.Action("_PropertiesHierarchyAjax") %>/" + loan.LoanID, function (properties) {
                        row.detail = document.createElement("tr");
                        var cell = row.detail.insertCell(-1);
                        cell.colSpan = 2;
                        var table = cell.appendChild(document.createElement("table"));
                        table.border = 1;
                        addRow(table.createTHead(), ["Name", "Type", "FullAddress", "LoanCount"]);
                        properties.forEach(function (p) { addRow(table, [p.Name, p.Type, p.FullAddress, p.LoanCount]); });
                        body.insertBefore(row.detail, row.nextSibling);
                    });
                };
            });
        });
    </script>
</body>
</html>
