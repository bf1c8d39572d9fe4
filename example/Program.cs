// Does a caller's part: default settings, a run's state with its results and logs, an OLX user
// profile read from a JSON file, and the settings dialog.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Obsalin.Example
{
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for the modal dialog shown at the end.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // Four arguments are required, in order: code, name, search keyword and the path of
            // the user JSON file; with fewer, the usage text is printed and the exit code is 1.
            if (args.Length < 4)
            {
                Console.WriteLine("usage: Example.exe CODE NAME KEYWORD USER_JSON");
                return 1;
            }

            // All settings printed below are the constructor's defaults, since nothing assigns
            // them.
            var cfg = new AppSettings();
            Console.WriteLine($"settings: username='{cfg.Username}' password='{cfg.Password}' phone format={cfg.PhoneFormat} phone initial={cfg.FilterPhoneInitial} save only with phone={cfg.IsSaveOnlyHasPhone}");
            Console.WriteLine($"intervals: list {cfg.IntervalListMin}-{cfg.IntervalListMax}, next page {cfg.IntervalNextPageMin}-{cfg.IntervalNextPageMax}, detail {cfg.IntervalDetailMin}-{cfg.IntervalDetailMax}");
            Console.WriteLine($"filter urls: {cfg.FilterUrls}");

            // The initializer sets SearchKeyword after the constructor runs; page, scroll and
            // target limit keep their starting values.
            var session = new AppSession(args[0], args[1], cfg) { SearchKeyword = args[2] };
            // SetData swaps in these lists and stamps LastUpdate in UTC, so the line below prints
            // results=2 and logs=1.
            session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });
            Console.WriteLine($"session: code={session.Code} name={session.Name} keyword={session.SearchKeyword} page={session.Page} scroll={session.ScrollKe} target limit={session.TargetLimit} results={session.Results.Count} logs={session.Logs.Count} last update={session.LastUpdate:u}");

            // The file must hold an object with a data member, as in the test JSON; read or parse
            // errors are not caught and end Main with an exception.
            var user = JsonConvert.DeserializeObject<OlxUser>(File.ReadAllText(args[3])).data;
            // images must be present in the JSON, or reading its Length throws.
            Console.WriteLine($"user: id={user.id} name={user.name} phone={user.phone} has_phone={user.has_phone} is_phone_visible={user.is_phone_visible} images={user.images.Length} showroom address={user.showroom_address != null}");

            // ShowDialog blocks until the dialog closes, and the using declaration disposes the
            // form when Main returns.
            using var form = new FrmEvisosCoCrSetting();
            Console.WriteLine($"settings dialog closed with: {form.ShowDialog()}");
            return 0;
        }
    }
}
