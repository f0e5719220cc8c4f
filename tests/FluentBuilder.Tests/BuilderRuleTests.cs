/*
 * Pins the rules the builders share. Values are stored and read at the first Build, and the first
 * built model is cached. Without restores the type default, and WithObject replaces the model. A
 * failing nested action keeps failing until it is replaced, and PostBuild runs on every Build.
 */
using System;
using System.Collections.Generic;
using WireMock.Admin.Mappings;
using WireMock.Types;
using Xunit;

namespace FluentBuilder.Tests
{
    public class BuilderRuleTests
    {
        /// <summary>
        /// Overrides PostBuild to record each model handed to it, so the test can count the calls
        /// and compare the instances.
        /// </summary>
        private sealed class RecordingStatusModelBuilder : StatusModelBuilder
        {
            public List<StatusModel> Seen { get; } = new List<StatusModel>();

            protected override void PostBuild(StatusModel value)
            {
                Seen.Add(value);
            }
        }

        [Fact]
        public void A_func_runs_once_at_the_first_Build_and_the_last_With_wins()
        {
            var calls = 0;
            var builder = new MappingModelBuilder()
                .WithTitle("first")
                .WithTitle(() =>
                {
                    calls++;
                    return "last";
                });

            // The func has not run yet, because WithTitle only stores it.
            Assert.Equal(0, calls);
            var mapping = builder.Build();
            // The second Build returns the cached model, so the func has still run only once.
            builder.Build();

            Assert.Equal(1, calls);
            Assert.Equal("last", mapping.Title);
        }

        [Fact]
        public void Without_leaves_the_type_default()
        {
            // Each Without gives its type's default: null for a string, Guid.Empty for a Guid, and
            // BodyType.None, the first enum member, for the enum.
            Assert.Null(new MappingModelBuilder().WithTitle("title").WithoutTitle().Build().Title);
            Assert.Equal(Guid.Empty, new LogEntryModelBuilder().WithGuid(Guid.NewGuid()).WithoutGuid().Build().Guid);
            Assert.Equal(BodyType.None, new LogResponseModelBuilder().WithDetectedBodyType(BodyType.Json).WithoutDetectedBodyType().Build().DetectedBodyType);
        }

        [Fact]
        public void The_first_Build_is_cached_and_Default_is_fresh()
        {
            var builder = new StatusModelBuilder().WithStatus("first");
            var first = builder.Build();

            // Changing a value after the first Build has no effect, since Build returns the cached
            // model.
            builder.WithStatus("changed");
            var again = builder.Build();
            var fresh = StatusModelBuilder.Default();

            Assert.Same(first, again);
            Assert.Equal("first", again.Status);
            Assert.NotSame(first, fresh);
            // Default makes a new empty model on each call, unrelated to any builder.
            Assert.NotSame(fresh, StatusModelBuilder.Default());
            Assert.Null(fresh.Status);
        }

        [Fact]
        public void WithObject_gives_the_model_that_Build_returns()
        {
            var given = new StatusModel { Status = "given" };
            var builder = new StatusModelBuilder().WithStatus("from setter");

            // WithObject wins over the earlier setter, and Build returns the given instance
            // itself.
            builder.WithObject(given);

            Assert.Same(given, builder.Build());
        }

        [Fact]
        public void A_throwing_nested_action_fails_each_Build_until_the_part_is_set_anew()
        {
            var builder = new MappingModelBuilder()
                .WithTitle("title")
                .WithRequest(request => throw new InvalidOperationException("bad request"));

            Assert.Throws<InvalidOperationException>(() => builder.Build());
            // The failure repeats on every Build; the bad part is neither skipped nor left null.
            Assert.Throws<InvalidOperationException>(() => builder.Build());

            // Setting the part anew lets Build succeed, and the title set before the failure is
            // still applied.
            builder.WithRequest(request => request.WithUrl("/ok"));
            var mapping = builder.Build();

            Assert.Equal(("title", "/ok"), (mapping.Title, (string)mapping.Request.Url));
        }

        [Fact]
        public void PostBuild_runs_on_every_Build_with_the_cached_model()
        {
            var builder = new RecordingStatusModelBuilder();

            var first = builder.Build();
            builder.Build();

            Assert.Equal(2, builder.Seen.Count);
            Assert.All(builder.Seen, seen => Assert.Same(first, seen));
        }
    }
}
