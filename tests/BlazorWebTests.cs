using System;
using System.Linq;
using BlazorWeb.Models;
using Xunit;

namespace BlazorWeb.Tests
{
    public class BlazorWebTests
    {
        [Fact]
        public void ViewCompareOrdersByViewsAscending()
        {
            PostData[] posts = { new PostData { Views = 5 }, new PostData { Views = 1 }, new PostData { Views = 3 } };
            Array.Sort(posts, PostData.ViewCompare);
            Assert.Equal(new[] { 1, 3, 5 }, posts.Select(p => p.Views));
        }
    }
}
