/*
 * Assembles a HeaderModel from a name, matchers and two optional flags, each stored as a Lazy
 * factory that yields null until replaced. Setters only swap factories and return the builder.
 * Build evaluates every factory when it first creates the model and keeps that model for later
 * calls. A func given to a setter therefore runs once, at Build time, not when it is passed in.
 */
#nullable enable

using System;
using System.Collections.Generic;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    public class HeaderModelBuilder : Builder<HeaderModel>
    {
        /// <summary>
        /// Lazy caches its result, so the factory stored here runs at most once, even if the same
        /// field is read again.
        /// </summary>
        private Lazy<string?> _name = new Lazy<string?>(() => null);
        private Lazy<IList<MatcherModel>?> _matchers = new Lazy<IList<MatcherModel>?>(() => null);
        private Lazy<bool?> _ignoreCase = new Lazy<bool?>(() => null);
        private Lazy<bool?> _rejectOnMatch = new Lazy<bool?>(() => null);


        public HeaderModelBuilder WithName(string? value)
        {
            return WithName(() => value);
        }

        public HeaderModelBuilder WithName(Func<string?> func)
        {
            _name = new Lazy<string?>(func);
            return this;
        }

        public HeaderModelBuilder WithoutName()
        {
            return WithName(() => null);
        }


        public HeaderModelBuilder WithMatchers(IList<MatcherModel>? value)
        {
            // The list reference is captured as is, so changes to it made before Build show up in
            // the built model.
            return WithMatchers(() => value);
        }

        public HeaderModelBuilder WithMatchers(Func<IList<MatcherModel>?> func)
        {
            _matchers = new Lazy<IList<MatcherModel>?>(func);
            return this;
        }

        public HeaderModelBuilder WithoutMatchers()
        {
            return WithMatchers(() => null);
        }


        public HeaderModelBuilder WithIgnoreCase(bool? value)
        {
            return WithIgnoreCase(() => value);
        }

        public HeaderModelBuilder WithIgnoreCase(Func<bool?> func)
        {
            _ignoreCase = new Lazy<bool?>(func);
            return this;
        }

        public HeaderModelBuilder WithoutIgnoreCase()
        {
            // For bool?, default is null. This clears the flag rather than setting it to false.
            return WithIgnoreCase(() => default);
        }


        public HeaderModelBuilder WithRejectOnMatch(bool? value)
        {
            return WithRejectOnMatch(() => value);
        }

        public HeaderModelBuilder WithRejectOnMatch(Func<bool?> func)
        {
            _rejectOnMatch = new Lazy<bool?>(func);
            return this;
        }

        public HeaderModelBuilder WithoutRejectOnMatch()
        {
            return WithRejectOnMatch(() => default);
        }


        public override HeaderModel Build()
        {
            // A new Lazy is made only when no model has been created yet. After WithObject or a
            // first Build, the stored model is returned and setters made since have no effect.
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<HeaderModel>(() => new HeaderModel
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
        /// Returns a new model without consulting any builder field and without calling PostBuild.
        /// </summary>
        public static HeaderModel Default()
        {
            return new HeaderModel();
        }
    }
}
