// Limit and Offset left unset must be left out of the query.
using Api.Model;
using Api.SDK;

// Only MinValue is set, so the query is just minvalue=97.
var items = await new ApiProxy("http://localhost:2455/api/{0}?{1}").GetItems(new CDParams { MinValue = 97 });
Console.WriteLine(string.Join(" ", items.Select(item => item.ID)));
