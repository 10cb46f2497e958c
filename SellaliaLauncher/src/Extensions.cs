/*
 * Helpers over the IIS administration API that find sites and application pools by name, start
 * them, and turn a site's bindings into URLs. Starting has two phases: if the object is Stopping,
 * it first polls until Stopped, then calls Start and polls until Started. Each phase is bounded by
 * the StartTimeout setting, which is read once. All polling goes through WaitForState. Binding
 * URLs replace wildcard or empty addresses with the machine name.
 */
using Microsoft.Web.Administration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SellaliaLauncher
{
    static class Extensions
    {
        private static readonly string LocalHost = Environment.MachineName;
        private static readonly TimeSpan WaitBetweenStateChecks = TimeSpan.FromMilliseconds(250);
        private static readonly TimeSpan StateTimeout = Properties.Settings.Default.StartTimeout;

        /// <summary>
        /// A site matches when siteName occurs anywhere in its name, ignoring case, so "web"
        /// matches "Default Web Site". The first match in collection order wins, and First throws
        /// InvalidOperationException when nothing matches.
        /// </summary>
        public static Site FindSiteByName(this SiteCollection sites, string siteName)
        {
            return sites.First(s =>
                s.Name.IndexOf(siteName, 0, StringComparison.InvariantCultureIgnoreCase) != -1);
        }

        /// <summary>
        /// Uses the same substring rule as FindSiteByName, applied to application pools.
        /// </summary>
        public static ApplicationPool FindByName(this ApplicationPoolCollection pools, string name)
        {
            return pools.First(s =>
                s.Name.IndexOf(name, 0, StringComparison.InvariantCultureIgnoreCase) != -1);
        }

        public static async Task WaitForState(Func<ObjectState> currentState, ObjectState desiredState, TimeSpan timeout)
        {
            // Polls every 250 ms until the state equals desiredState or the deadline passes. It
            // then checks once more, so a state reached at the deadline still succeeds; otherwise
            // it throws TimeoutException.
            var endTime = DateTime.Now + timeout;
            while (currentState() != desiredState && DateTime.Now < endTime)
                await Task.Delay(WaitBetweenStateChecks);
            if (currentState() != desiredState)
                throw new TimeoutException("timeout while waiting for state");
        }

        public static async Task StartAsync(this ApplicationPool pool)
        {
            await WaitIfStopping(pool);
            await StartAndWait(pool);
        }

        public static async Task StartAsync(this Site site)
        {
            await WaitIfStopping(site);
            await StartAndWait(site);
        }

        public static IEnumerable<string> GetBindingUrls(this Site site)
        {
            // Descending order by protocol string puts "https" before "http", so callers that take
            // the first URL get the secure binding.
            var ordered = site.Bindings.OrderByDescending((b) => b.Protocol);
            foreach (var binding in ordered)
            {
                string url = UrlFromBinding(binding);
                yield return url;
            }
        }

        static string UrlFromBinding(Binding binding)
        {
            var wildcharedBinding = ReplaceWildCharsInBindingInfo(binding.BindingInformation);
            return string.Format("{0}://{1}", binding.Protocol, wildcharedBinding);
        }

        static string ReplaceWildCharsInBindingInfo(string info)
        {
            // For example, "*:8080:" becomes "<machine>:8080" after the wildcard swap and
            // trailing-colon trim, while ":80:" trims to ":80" and then gets the machine name
            // prefixed.
            var result = info.Replace("*", LocalHost).TrimEnd((":").ToCharArray());
            if (result.StartsWith(":"))
                result = LocalHost + result;
            return result;
        }

        static async Task StartAndWait(this Site site)
        {
            site.Start();
            await WaitForState(() => site.State, ObjectState.Started, StateTimeout);
        }

        static async Task StartAndWait(this ApplicationPool pool)
        {
            pool.Start();
            await WaitForState(() => pool.State, ObjectState.Started, StateTimeout);
        }

        static async Task WaitIfStopping(this Site site)
        {
            if (site.State == ObjectState.Stopping)
                await WaitForState(() => site.State, ObjectState.Stopped, StateTimeout);
        }

        static async Task WaitIfStopping(this ApplicationPool pool)
        {
            if (pool.State == ObjectState.Stopping)
                await WaitForState(() => pool.State, ObjectState.Stopped, StateTimeout);
        }
    }

    public interface IWebsite
    {
        string Name { get; }
        string Url { get; }
        System.Threading.Tasks.Task Start();
    }
}
