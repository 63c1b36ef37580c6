/*
 * Requests items from a local web API through the proxy, with a limit, offset and minimum value of
 * 10 each, and prints each returned item's ID and description to the console.
 */
using Api.Model;
using Api.SDK;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            var proxy = new ApiProxy("http://localhost:2455/api/{0}?{1}");

            var items = proxy.GetItems(new CDParams { Limit = 10, Offset = 10, MinValue = 10 }).Result;
            foreach (var item in items)
                System.Console.WriteLine(item.ID + " " + item.Description);
        }
    }
}
