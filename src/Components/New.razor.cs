/*
 * Fetches a JSON array of PostData when the component initializes, using the injected HttpClient,
 * and keeps it for the component's markup.
 */
using Microsoft.AspNetCore.Components;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using BlazorWeb.Models;
using System;

namespace BlazorWeb.Components
{
    public partial class New
    {
        [Inject]
        private NavigationManager navigationManager { get; set; }
        [Inject]
        private HttpClient Http { get; set; }
        private PostData[] postDatas;

        protected override async Task OnInitializedAsync()
        {
            // The field stays null until this request completes, so rendering before then sees no
            // posts.
            this.postDatas = await Http.GetFromJsonAsync<PostData[]>("PostData/PostData.json");
        }
    }
}
