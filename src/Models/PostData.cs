/*
 * Describes one post and offers two ascending orderings: CompareTo by creation time, and
 * ViewCompare by view count.
 */
using System;

namespace BlazorWeb.Models
{
    public class PostData : IComparable
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public DateTime Create { get; set; }
        public int Views { get; set; }
        public string Category { get; set; }
        public string UrlPath { get; set; }
        public int CompareTo(object other)
        {
            // A non-PostData argument throws InvalidCastException, and a null argument throws
            // NullReferenceException.
            return this.Create.CompareTo(((PostData)other).Create);
        }
        /// <summary>
        /// Views 5 and 12 give a negative result, so the 5-view post sorts first.
        /// </summary>
        public static Comparison<PostData> ViewCompare = delegate (PostData post1, PostData post2)
        {
            return post1.Views.CompareTo(post2.Views);
        };
    }
}
