/*
 * Assembles a CookieModel from a name, matchers, an ignore-case flag and a reject-on-match flag,
 * each held as a Lazy factory that starts out yielding null. Every With method swaps in a new Lazy
 * and returns the builder for chaining, and every Without method swaps in one that yields null.
 * Nothing is evaluated until Build reads the factories while creating the model, so a func passed
 * in runs at most once, at that point.
 */
#nullable enable

using System;
using System.Collections.Generic;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    public class CookieModelBuilder : Builder<CookieModel>
    {
        /// <summary>
        /// Each field holds a factory rather than a value. Replacing it discards the earlier
        /// factory without ever running it.
        /// </summary>
        private Lazy<string?> _name = new Lazy<string?>(() => null);
        private Lazy<IList<MatcherModel>?> _matchers = new Lazy<IList<MatcherModel>?>(() => null);
        private Lazy<bool?> _ignoreCase = new Lazy<bool?>(() => null);
        private Lazy<bool?> _rejectOnMatch = new Lazy<bool?>(() => null);


        public CookieModelBuilder WithName(string? value)
        {
            return WithName(() => value);
        }

        public CookieModelBuilder WithName(Func<string?> func)
        {
            _name = new Lazy<string?>(func);
            return this;
        }

        public CookieModelBuilder WithoutName()
        {
            return WithName(() => null);
        }


        public CookieModelBuilder WithMatchers(IList<MatcherModel>? value)
        {
            // The closure captures the list reference itself, so items added to that list before
            // Build still appear in the model.
            return WithMatchers(() => value);
        }

        public CookieModelBuilder WithMatchers(Func<IList<MatcherModel>?> func)
        {
            _matchers = new Lazy<IList<MatcherModel>?>(func);
            return this;
        }

        public CookieModelBuilder WithoutMatchers()
        {
            return WithMatchers(() => null);
        }


        public CookieModelBuilder WithIgnoreCase(bool? value)
        {
            return WithIgnoreCase(() => value);
        }

        public CookieModelBuilder WithIgnoreCase(Func<bool?> func)
        {
            _ignoreCase = new Lazy<bool?>(func);
            return this;
        }

        public CookieModelBuilder WithoutIgnoreCase()
        {
            // For bool?, default is null, which is the same as the field's starting state and not
            // false.
            return WithIgnoreCase(() => default);
        }


        public CookieModelBuilder WithRejectOnMatch(bool? value)
        {
            return WithRejectOnMatch(() => value);
        }

        public CookieModelBuilder WithRejectOnMatch(Func<bool?> func)
        {
            _rejectOnMatch = new Lazy<bool?>(func);
            return this;
        }

        public CookieModelBuilder WithoutRejectOnMatch()
        {
            return WithRejectOnMatch(() => default);
        }


        public override CookieModel Build()
        {
            // Unless WithObject supplied an object or Build already ran, a new Lazy reads all four
            // field factories. From then on, every call returns that same instance.
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<CookieModel>(() => new CookieModel
                {
                    Name = _name.Value,
                    Matchers = _matchers.Value,
                    IgnoreCase = _ignoreCase.Value,
                    RejectOnMatch = _rejectOnMatch.Value,
                });
            }

            PostBuild(Object.Value);

            return Object.Value;
        }

        /// <summary>
        /// Returns a fresh model with none of the builder's values, and PostBuild is not called.
        /// </summary>
        public static CookieModel Default()
        {
            return new CookieModel();
        }
    }
}
