// Stand-in for the back end's API: 100 CDs held in memory, served at http://localhost:2455/api/CD.
using Api.Model;

var cds = Enumerable.Range(1, 100).Select(i => new CDItem { ID = i, Description = "CD number " + i }).ToList();
var app = WebApplication.Create(args);
app.MapGet("/api/CD", (int? limit, int? offset, int minvalue) =>
    cds.Where(cd => cd.ID >= minvalue).Skip(offset ?? 0).Take(limit ?? cds.Count));
app.Run("http://localhost:2455");
