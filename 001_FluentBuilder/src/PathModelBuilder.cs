/*
 * Builds a WireMock admin PathModel whose only property is its matcher array, given directly or
 * through a delegate that runs once, on the first Build; later Builds return that same PathModel.
 */
using System;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    public class PathModelBuilder : Builder<PathModel>
    {
        public PathModelBuilder WithMatchers(MatcherModel[] value)
        {
            return WithMatchers(() => value);
        }

        public PathModelBuilder WithMatchers(Func<MatcherModel[]> func)
        {
            _matchers = new Lazy<MatcherModel[]>(func);
            return this;
        }


        private Lazy<MatcherModel[]> _matchers = new Lazy<MatcherModel[]>(() => default);
        public PathModelBuilder WithoutMatchers()
        {
            // Passing null leaves Matchers null, the same result as never calling WithMatchers.
            return WithMatchers(() => null);
        }


        public override PathModel Build()
        {
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<PathModel>(() => new PathModel
                {
                    Matchers = _matchers.Value
                });
            }

            PostBuild(Object.Value);
            return Object.Value;
        }

        public static PathModel Default()
        {
            return new PathModel();
        }
    }
}
