/*
 * Checks how PostData sorts and how the New component lists posts. The rendering test serves
 * requests from the app's wwwroot files through a stub handler, so no server is needed.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using BlazorWeb.Components;
using BlazorWeb.Models;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BlazorWeb.Tests
{
    public class BlazorWebTests : BunitContext
    {
        [Fact]
        public void ViewCompareOrdersByViewsAscending()
        {
            PostData[] posts = { new PostData { Views = 5 }, new PostData { Views = 1 }, new PostData { Views = 3 } };
            // ViewCompare sorts by ascending Views, so views 5, 1, 3 become 1, 3, 5.
            Array.Sort(posts, PostData.ViewCompare);
            Assert.Equal(new[] { 1, 3, 5 }, posts.Select(p => p.Views));
        }

        [Theory]
        [InlineData("", "DCB")]
        [InlineData("NewPosts", "DCBA")]
        public void NewShowsNewestArticlesFirst(string address, string titles)
        {
            Services.AddSingleton(new HttpClient(new SiteHandler()) { BaseAddress = new Uri("http://localhost/") });
            // Navigating before rendering sets the address New starts on.
            Services.GetRequiredService<NavigationManager>().NavigateTo(address);
            var cut = Render<New>();
            // WaitForAssertion retries because loading is asynchronous; link texts are joined,
            // e.g. "DCB" for the root address.
            cut.WaitForAssertion(() => Assert.Equal(titles, string.Concat(cut.FindAll("a").Select(a => a.TextContent))));
        }

        private class SiteHandler : HttpMessageHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // Climbs four directories from the test binary folder, then appends the request
                // path under src/wwwroot.
                string file = AppContext.BaseDirectory + "../../../../src/wwwroot" + request.RequestUri.AbsolutePath;
                return Task.FromResult(new HttpResponseMessage { Content = new StringContent(File.ReadAllText(file)) });
            }
        }
    }
}
