/*
 * Checks each model builder from end to end. A part set through its With method must come out
 * unchanged on the built model, whether it is a plain value, a model built beforehand or a lambda
 * that configures a nested builder. Each test builds one model in a single chain and compares
 * several fields at once in a tuple, so a mismatch reports the whole group.
 */
using System;
using System.Collections.Generic;
using WireMock.Admin.Mappings;
using WireMock.Types;
using WireMock.Util;
using Xunit;

namespace FluentBuilder.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Builds a matcher named ExactMatcher with the given pattern. The tests use a distinct
        /// pattern for each part, so it shows which part a matcher ended up in.
        /// </summary>
        private static MatcherModel Matcher(string pattern)
        {
            return new MatcherModelBuilder().WithName("ExactMatcher").WithPattern(pattern).Build();
        }

        [Fact]
        public void Mapping_holds_every_part_given_to_its_builder()
        {
            // A fixed start, with the end set one day later, so the time settings can be checked
            // as exact values.
            var guid = Guid.NewGuid();
            var start = new DateTime(2026, 1, 2);
            // An empty webhook kept by reference, so the test can check that Webhooks holds this
            // very instance.
            var extra = new WebhookModel();

            // Sets every property of MappingModel and mixes the styles: plain values, lambdas for
            // the time settings, request, response and webhook, and a ready array for Webhooks.
            var mapping = new MappingModelBuilder()
                .WithGuid(guid)
                .WithTitle("title")
                .WithPriority(3)
                .WithScenario("login")
                .WithWhenStateIs("Started")
                .WithSetStateTo("LoggedIn")
                .WithTimeSettings(time => time.WithStart(start).WithEnd(start.AddDays(1)).WithTTL(60))
                .WithRequest(request => request.WithUrl("/login"))
                .WithResponse(response => response.WithStatusCode(204))
                .WithWebhook(webhook => webhook.WithRequest(request => request.WithUrl("http://localhost/hook")))
                .WithWebhooks(new[] { extra })
                .WithSaveToFile(true)
                .Build();

            Assert.Equal(guid, mapping.Guid);
            Assert.Equal("title", mapping.Title);
            Assert.Equal(3, mapping.Priority);
            Assert.Equal(("login", "Started", "LoggedIn"), (mapping.Scenario, mapping.WhenStateIs, mapping.SetStateTo));
            Assert.Equal((start, start.AddDays(1), 60), (mapping.TimeSettings.Start, mapping.TimeSettings.End, mapping.TimeSettings.TTL));
            // Request.Url is typed object, so the string is compared through object equality
            // without a cast; the same holds for the boxed 204 in StatusCode below.
            Assert.Equal("/login", mapping.Request.Url);
            Assert.Equal(204, mapping.Response.StatusCode);
            Assert.Equal("http://localhost/hook", mapping.Webhook.Request.Url);
            // Assert.Single fails unless the array has exactly one element, and Assert.Same then
            // requires the instance that was passed in.
            Assert.Same(extra, Assert.Single(mapping.Webhooks));
            Assert.True(mapping.SaveToFile);
        }

        [Fact]
        public void Request_matcher_holds_each_part_with_its_matchers()
        {
            // Every request part takes a separately built model except Body, which takes a lambda.
            var request = new RequestModelBuilder()
                .WithMethods(new[] { "GET", "POST" })
                .WithPath(new PathModelBuilder().WithMatchers(new[] { Matcher("/path") }).Build())
                .WithUrl(new UrlModelBuilder().WithMatchers(new[] { Matcher("/url") }).Build())
                .WithClientIP(new ClientIPModelBuilder().WithMatchers(new[] { Matcher("127.0.0.1") }).Build())
                .WithHeaders(new[] { new HeaderModelBuilder().WithName("Accept").WithMatchers(new[] { Matcher("text/plain") }).WithIgnoreCase(true).Build() })
                .WithCookies(new[] { new CookieModelBuilder().WithName("session").WithMatchers(new[] { Matcher("abc") }).WithRejectOnMatch(true).Build() })
                .WithParams(new[] { new ParamModelBuilder().WithName("page").WithMatchers(new[] { Matcher("2") }).Build() })
                .WithBody(body => body.WithMatchers(new[] { Matcher("hello") }))
                .Build();

            Assert.Equal(new[] { "GET", "POST" }, request.Methods);
            // Path, Url and ClientIP are typed object, so they are cast back to the model types
            // given; a different stored type would throw and fail the test.
            Assert.Equal("/path", Assert.Single(((PathModel)request.Path).Matchers).Pattern);
            Assert.Equal("/url", Assert.Single(((UrlModel)request.Url).Matchers).Pattern);
            Assert.Equal("127.0.0.1", Assert.Single(((ClientIPModel)request.ClientIP).Matchers).Pattern);
            var header = Assert.Single(request.Headers);
            // Checks the header's name, its sole matcher's pattern and IgnoreCase together; the
            // cookie check below does the same with RejectOnMatch.
            Assert.Equal(("Accept", "text/plain", true), (header.Name, Assert.Single(header.Matchers).Pattern, header.IgnoreCase));
            var cookie = Assert.Single(request.Cookies);
            Assert.Equal(("session", "abc", true), (cookie.Name, Assert.Single(cookie.Matchers).Pattern, cookie.RejectOnMatch));
            var param = Assert.Single(request.Params);
            Assert.Equal(("page", "2"), (param.Name, Assert.Single(param.Matchers).Pattern));
            var body = Assert.Single(request.Body.Matchers);
            Assert.Equal(("ExactMatcher", "hello"), (body.Name, body.Pattern));
        }

        [Fact]
        public void Response_holds_its_values_and_nested_models()
        {
            // Kept in a variable so Assert.Same can show the dictionary is stored itself, not
            // copied.
            var headers = new Dictionary<string, object> { ["Content-Type"] = "text/plain" };

            var response = new ResponseModelBuilder()
                .WithStatusCode(503)
                .WithBody("down")
                .WithHeaders(headers)
                .WithDelay(250)
                .WithBodyEncoding(encoding => encoding.WithCodePage(65001).WithWebName("utf-8"))
                .WithFault(fault => fault.WithType("EMPTY_RESPONSE").WithPercentage(0.5))
                .WithWebProxy(proxy => proxy.WithAddress("http://localhost:8888").WithUserName("user").WithPassword("secret"))
                .Build();

            // StatusCode is object, so it is cast to int to fit the int tuple.
            Assert.Equal((503, "down", 250), ((int)response.StatusCode, response.Body, response.Delay));
            Assert.Same(headers, response.Headers);
            // Only CodePage and WebName were set, so EncodingName is left unchecked.
            Assert.Equal((65001, "utf-8"), (response.BodyEncoding.CodePage, response.BodyEncoding.WebName));
            Assert.Equal(("EMPTY_RESPONSE", 0.5), (response.Fault.Type, response.Fault.Percentage));
            Assert.Equal(("http://localhost:8888", "user", "secret"), (response.WebProxy.Address, response.WebProxy.UserName, response.WebProxy.Password));
        }

        [Fact]
        public void Webhook_holds_the_request_it_sends()
        {
            var headers = new Dictionary<string, string> { ["X-Id"] = "7" };

            var webhook = new WebhookModelBuilder()
                .WithRequest(request => request.WithUrl("http://localhost/hook").WithMethod("POST").WithHeaders(headers).WithBody("done"))
                .Build();

            Assert.Equal(("http://localhost/hook", "POST", "done"), (webhook.Request.Url, webhook.Request.Method, webhook.Request.Body));
            Assert.Same(headers, webhook.Request.Headers);
        }

        [Fact]
        public void Settings_hold_each_value()
        {
            // Gives every setting a value. The ints are distinct and the flags alternate true and
            // false, so any swap between two fields breaks a tuple check.
            var settings = new SettingsModelBuilder()
                .WithGlobalProcessingDelay(10)
                .WithAllowPartialMapping(true)
                .WithRequestLogExpirationDuration(24)
                .WithMaxRequestLogCount(100)
                .WithAllowBodyForAllHttpMethods(false)
                .WithHandleRequestsSynchronously(true)
                .WithThrowExceptionWhenMatcherFails(false)
                .WithUseRegexExtended(true)
                .WithSaveUnmatchedRequests(false)
                .WithCorsPolicyOptions("AllowAll")
                .Build();

            Assert.Equal((10, 24, 100), (settings.GlobalProcessingDelay, settings.RequestLogExpirationDuration, settings.MaxRequestLogCount));
            Assert.Equal((true, false, true), (settings.AllowPartialMapping, settings.AllowBodyForAllHttpMethods, settings.HandleRequestsSynchronously));
            Assert.Equal((false, true, false), (settings.ThrowExceptionWhenMatcherFails, settings.UseRegexExtended, settings.SaveUnmatchedRequests));
            Assert.Equal("AllowAll", settings.CorsPolicyOptions);
        }

        [Fact]
        public void Log_entry_holds_request_response_and_both_match_results()
        {
            var guid = Guid.NewGuid();
            // One query key with two values and one header with a single value, both as
            // WireMockList.
            var query = new Dictionary<string, WireMockList<string>> { ["tag"] = new WireMockList<string> { "a", "b" } };
            var headers = new Dictionary<string, WireMockList<string>> { ["Accept"] = new WireMockList<string> { "text/plain" } };

            // Fills both the full and the partial match result, each through its own nested
            // lambda.
            var entry = new LogEntryModelBuilder()
                .WithGuid(guid)
                .WithRequest(request => request.WithMethod("GET").WithPath("/items").WithQuery(query).WithHeaders(headers))
                .WithResponse(response => response.WithStatusCode(200).WithBody("ok").WithDetectedBodyType(BodyType.String))
                .WithMappingTitle("items")
                .WithRequestMatchResult(match => match.WithTotalScore(2).WithTotalNumber(2).WithIsPerfectMatch(true).WithAverageTotalScore(1))
                .WithPartialMappingTitle("partial")
                .WithPartialRequestMatchResult(match => match.WithTotalScore(1).WithTotalNumber(2).WithAverageTotalScore(0.5))
                .Build();

            Assert.Equal(guid, entry.Guid);
            Assert.Equal(("GET", "/items"), (entry.Request.Method, entry.Request.Path));
            // WireMockList is a List, so it is compared with the array element by element, in
            // order.
            Assert.Equal(new[] { "a", "b" }, entry.Request.Query["tag"]);
            Assert.Equal("text/plain", Assert.Single(entry.Request.Headers["Accept"]));
            Assert.Equal((200, "ok", BodyType.String), ((int)entry.Response.StatusCode, entry.Response.Body, entry.Response.DetectedBodyType));
            Assert.Equal(("items", "partial"), (entry.MappingTitle, entry.PartialMappingTitle));
            // Scores are written as doubles to match TotalScore and AverageTotalScore.
            Assert.Equal((2.0, 2, true, 1.0), (entry.RequestMatchResult.TotalScore, entry.RequestMatchResult.TotalNumber, entry.RequestMatchResult.IsPerfectMatch, entry.RequestMatchResult.AverageTotalScore));
            // IsPerfectMatch is never set on the partial result, so it reads false.
            // AverageTotalScore is a plain stored value, not derived from the score and count,
            // which is why the test sets 0.5 itself.
            Assert.Equal((1.0, false, 0.5), (entry.PartialRequestMatchResult.TotalScore, entry.PartialRequestMatchResult.IsPerfectMatch, entry.PartialRequestMatchResult.AverageTotalScore));
        }

        [Fact]
        public void Scenario_state_holds_each_value()
        {
            var state = new ScenarioStateModelBuilder()
                .WithName("login").WithNextState("LoggedIn").WithStarted(true).WithFinished(false).WithCounter(4)
                .Build();

            // Five distinct values compared at once, including both flags.
            Assert.Equal(("login", "LoggedIn", true, false, 4), (state.Name, state.NextState, state.Started, state.Finished, state.Counter));
        }

        [Fact]
        public void Status_holds_guid_and_message()
        {
            var guid = Guid.NewGuid();

            var status = new StatusModelBuilder().WithGuid(guid).WithStatus("Mapping added").Build();

            Assert.Equal((guid, "Mapping added"), (status.Guid, status.Status));
        }
    }
}
