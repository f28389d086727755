using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

using Newtonsoft.Json;

using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.Droid
{
    /// <summary>
    /// IUploadImages on Android: the claim's photos are posted one at a time, in the background, to the back end's
    /// ClaimService (REST Claims/UploadClaimImage, with the session's account); each result goes to the upload page's
    /// view model. A photo added again after a failure joins the end of the queue.
    /// </summary>
    public class UploadImages_Droid : IUploadImages
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        readonly object sync = new object();
        readonly Queue<ClaimSubstantiationItem> queue = new Queue<ClaimSubstantiationItem>();
        ClaimUploadViewModel viewModel;
        App app;
        int claimId;
        bool started, running;

        public void Init(ClaimUploadViewModel vm, App app, int claimID)
        {
            lock (sync)
            {
                viewModel = vm;
                this.app = app;
                claimId = claimID;
                queue.Clear();
                started = false;
            }
        }

        public void AddImage(App app, int claimID, ClaimSubstantiationItem item)
        {
            lock (sync)
            {
                queue.Enqueue(item);
                Run();
            }
        }

        public void BeginUpload()
        {
            lock (sync)
            {
                started = true;
                Run();
            }
        }

        public void EndUpload()
        {
            lock (sync)
            {
                started = false;
                queue.Clear();
            }
        }

        /// <summary>Starts the worker when uploading and it isn't running (called under the lock).</summary>
        void Run()
        {
            if (!started || running || queue.Count == 0)
                return;
            running = true;
            Task.Run(Work);
        }

        async Task Work()
        {
            while (true)
            {
                ClaimSubstantiationItem item;
                ClaimUploadViewModel vm;
                lock (sync)
                {
                    if (!started || queue.Count == 0)
                    {
                        running = false;
                        return;
                    }
                    item = queue.Dequeue();
                    vm = viewModel;
                }
                string error = null;
                try
                {
                    error = await Upload(item);
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }
                vm.ImageUploadCompleteAsync(item.FileName, error != null, error);
            }
        }

        /// <summary>Null when the back end kept the photo, else why not.</summary>
        async Task<string> Upload(ClaimSubstantiationItem item)
        {
            var data = File.ReadAllBytes(app.DeviceInfo.GetFullPath(Constants.ImageOptions.Directory, item.FileName));
            var body = JsonConvert.SerializeObject(new { account = app.User.Account, claimID = claimId, fileName = item.FileName, data });
            var uri = string.Format(Constants.QUALERIOWebServiceUri, "ClaimService", "REST/Claims/UploadClaimImage");
            using (var response = await http.PostAsync(uri, new StringContent(body, Encoding.UTF8, "application/json")))
            {
                var text = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                    return response.StatusCode == System.Net.HttpStatusCode.Unauthorized ? "Unauthorized" : $"{(int)response.StatusCode} {text}";
                return JsonConvert.DeserializeObject<bool>(text) ? null : $"The back end did not keep {item.FileName}.";
            }
        }
    }
}
