/*
 * Builds a WireMock admin ParamModel from three deferred settings: name, case flag and matcher
 * array. It uses the same lazy, cache-on-first-Build pattern as the other builders here. The
 * MatcherModel array is stored as given and read only when Build runs.
 */
using System;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    public class ParamModelBuilder : Builder<ParamModel>
    {
        public ParamModelBuilder WithName(string value)
        {
            return WithName(() => value);
        }

        public ParamModelBuilder WithName(Func<string> func)
        {
            _name = new Lazy<string>(func);
            return this;
        }


        private Lazy<string> _name = new Lazy<string>(() => default);
        public ParamModelBuilder WithoutName()
        {
            return WithName(() => null);
        }


        public ParamModelBuilder WithIgnoreCase(bool? value)
        {
            return WithIgnoreCase(() => value);
        }

        public ParamModelBuilder WithIgnoreCase(Func<bool?> func)
        {
            _ignoreCase = new Lazy<bool?>(func);
            return this;
        }


        private Lazy<bool?> _ignoreCase = new Lazy<bool?>(() => default);
        public ParamModelBuilder WithoutIgnoreCase()
        {
            // default for bool? is null, so this returns the flag to its starting state.
            return WithIgnoreCase(() => default);
        }


        public ParamModelBuilder WithMatchers(MatcherModel[] value)
        {
            return WithMatchers(() => value);
        }

        public ParamModelBuilder WithMatchers(Func<MatcherModel[]> func)
        {
            _matchers = new Lazy<MatcherModel[]>(func);
            return this;
        }


        private Lazy<MatcherModel[]> _matchers = new Lazy<MatcherModel[]>(() => default);
        public ParamModelBuilder WithoutMatchers()
        {
            return WithMatchers(() => null);
        }


        public override ParamModel Build()
        {
            // Skipped after the first Build, because the cached ParamModel then has IsValueCreated
            // true; later With calls only replace fields that are no longer read.
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<ParamModel>(() => new ParamModel
                {
                    Name = _name.Value,
                    IgnoreCase = _ignoreCase.Value,
                    Matchers = _matchers.Value
                });
            }

            PostBuild(Object.Value);
            return Object.Value;
        }

        /// <summary>
        /// Returns a bare ParamModel, ignoring anything set on a builder.
        /// </summary>
        public static ParamModel Default()
        {
            return new ParamModel();
        }
    }
}
