<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
    <title>About Us</title>
</head>
<body>
    <h2>About</h2>
    <p>A hierarchical grid of loans, each loan opening onto its properties.</p>
</body>
</html>
