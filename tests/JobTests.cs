/*
 * xUnit tests pin the starting state of AppSettings and AppSession, that SetData replaces only the
 * result and log lists and LastUpdate, how OlxUser reads API-shaped JSON, and that the settings
 * dialog can close with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace Obsalin.Tests
{
    public class JobTests
    {
        [Fact]
        public void DefaultSettings()
        {
            var cfg = new AppSettings();
            Assert.Equal("", cfg.Username);
            Assert.Equal("", cfg.Password);
            Assert.False(cfg.IsSaveOnlyHasPhone);
            // The six intervals are compared in the order list, next page, detail, each as a min
            // and max pair of 1 and 5.
            Assert.Equal(new[] { 1, 5, 1, 5, 1, 5 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
            Assert.NotEmpty(cfg.PhoneFormat);
            Assert.NotEmpty(cfg.FilterPhoneInitial);
            Assert.NotEmpty(cfg.FilterUrls);
        }

        [Fact]
        public void NewSessionStartingValues()
        {
            var cfg = new AppSettings();
            var s = new AppSession("c1", "Run", cfg);
            Assert.Equal("c1", s.Code);
            Assert.Equal("Run", s.Name);
            Assert.Same(cfg, s.Cfg);
            // LastProcess, SearchKeyword and Category must all start as empty strings, not null.
            Assert.All(new[] { s.LastProcess, s.SearchKeyword, s.Category }, t => Assert.Equal("", t));
            Assert.Equal(1, s.Page);
            Assert.Equal(1, s.ScrollKe);
            Assert.Equal(10, s.TargetLimit);
            Assert.Empty(s.Targets);
            Assert.Empty(s.Results);
            Assert.Empty(s.Logs);
            Assert.Empty(s.ListIds);
            Assert.Empty(s.ListIdsStr);
        }

        [Fact]
        public void SetDataReplacesListsAndKeepsCounts()
        {
            var s = new AppSession("c1", "Run", new AppSettings());
            s.ListIds.Add("1");
            s.JmlInsert = 2;
            s.JmlUpdate = 3;
            s.JmlIgnored = 4;
            // The id lists are captured by reference so Assert.Same can prove SetData keeps the
            // same instances rather than replacing them.
            var ids = s.ListIds;
            var idsStr = s.ListIdsStr;
            // Taking the time before the call gives a lower bound, since the exact stamp is
            // unknown.
            var before = DateTime.UtcNow;
            var results = new List<Lead> { new Lead(), new Lead() };
            var logs = new List<Log> { new Log() };
            s.SetData(results, logs);
            Assert.Same(results, s.Results);
            Assert.Same(logs, s.Logs);
            Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
            Assert.True(s.LastUpdate >= before);
            Assert.Same(ids, s.ListIds);
            Assert.Equal(new[] { "1" }, s.ListIds);
            Assert.Same(idsStr, s.ListIdsStr);
            // The insert, update and ignored counts of 2, 3 and 4 must survive SetData unchanged.
            Assert.Equal(new[] { 2, 3, 4 }, new[] { s.JmlInsert, s.JmlUpdate, s.JmlIgnored });
        }

        [Fact]
        public void OlxUserFromApiJson()
        {
            // The user fields sit under a data object; two image entries give images.Length of 2,
            // and an address object gives a non-null showroom_address.
            var json = "{\"data\":{\"id\":42,\"name\":\"Budi\",\"phone\":\"628123\",\"has_phone\":true,\"is_phone_visible\":true," +
                       "\"images\":[{\"url\":\"a\"},{\"url\":\"b\"}],\"showroom_address\":{\"city\":\"Jakarta\"}}}";
            var d = JsonConvert.DeserializeObject<OlxUser>(json).data;
            Assert.Equal(42, d.id);
            Assert.Equal("Budi", d.name);
            Assert.Equal("628123", d.phone);
            Assert.True(d.has_phone);
            Assert.True(d.is_phone_visible);
            Assert.Equal(2, d.images.Length);
            Assert.NotNull(d.showroom_address);
        }

        [Fact]
        public void SettingsDialogClosesWithOk()
        {
            using var form = new FrmEvisosCoCrSetting();
            // Clicking the accept button once the form is shown ends the modal loop with OK
            // without any user input; the form must have an AcceptButton, or this handler throws.
            form.Shown += (o, e) => form.AcceptButton.PerformClick();
            Assert.Equal(DialogResult.OK, form.ShowDialog());
        }
    }
}
