/*
 * Builds a BodyModel from one lazily stored matcher array: the With calls only store a factory,
 * and the first Build runs that factory and keeps the result.
 */
using System;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    /// <summary>
    /// Builds a BodyModel whose only value is its matcher array, evaluated at the first Build.
    /// </summary>
    public class BodyModelBuilder : Builder<BodyModel>
    {
        public BodyModelBuilder WithMatchers(MatcherModel[] value)
        {
            return WithMatchers(() => value);
        }

        public BodyModelBuilder WithMatchers(Func<MatcherModel[]> func)
        {
            _matchers = new Lazy<MatcherModel[]>(func);
            return this;
        }


        private Lazy<MatcherModel[]> _matchers = new Lazy<MatcherModel[]>(() => default);
        public BodyModelBuilder WithoutMatchers()
        {
            return WithMatchers(() => null);
        }


        public override BodyModel Build()
        {
            // A new model is made only while none has been created, so after one successful Build
            // later With calls no longer change it. If the factory threw, IsValueCreated stays
            // false and the next Build tries again, but it reads the same _matchers until
            // WithMatchers replaces it.
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<BodyModel>(() => new BodyModel
                {
                    Matchers = _matchers.Value
                });
            }

            // PostBuild is given the same cached model on every call.
            PostBuild(Object.Value);
            return Object.Value;
        }

        public static BodyModel Default()
        {
            return new BodyModel();
        }
    }
}
