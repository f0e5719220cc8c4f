/*
 * Assembles a WireMock admin MatcherModel through chained calls, each storing a deferred value for
 * one property, and creates the model only when Build runs. Every With overload replaces its
 * field's Lazy, so the last call for a property wins. A supplied delegate runs at most once, when
 * Build first reads it. Build caches the model in the inherited Object, so later calls return the
 * same instance and setters called afterwards no longer change it.
 */
using System;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    public class MatcherModelBuilder : Builder<MatcherModel>
    {
        public MatcherModelBuilder WithName(string value)
        {
            return WithName(() => value);
        }

        /// <summary>
        /// Stores the delegate unevaluated; it runs when Build first reads _name.Value, and Lazy
        /// caches that result, or any exception it throws, for later reads.
        /// </summary>
        public MatcherModelBuilder WithName(Func<string> func)
        {
            _name = new Lazy<string>(func);
            return this;
        }


        /// <summary>
        /// Starts as a Lazy yielding null, so a builder with no WithName call gives Name null, the
        /// same as WithoutName.
        /// </summary>
        private Lazy<string> _name = new Lazy<string>(() => default);
        public MatcherModelBuilder WithoutName()
        {
            return WithName(() => null);
        }


        public MatcherModelBuilder WithPattern(object value)
        {
            return WithPattern(() => value);
        }

        public MatcherModelBuilder WithPattern(Func<object> func)
        {
            _pattern = new Lazy<object>(func);
            return this;
        }


        private Lazy<object> _pattern = new Lazy<object>(() => default);
        public MatcherModelBuilder WithoutPattern()
        {
            return WithPattern(() => null);
        }


        /// <summary>
        /// The array is captured by reference, not copied, so elements changed before the first
        /// Build show up in the model.
        /// </summary>
        public MatcherModelBuilder WithPatterns(object[] value)
        {
            return WithPatterns(() => value);
        }

        public MatcherModelBuilder WithPatterns(Func<object[]> func)
        {
            _patterns = new Lazy<object[]>(func);
            return this;
        }


        private Lazy<object[]> _patterns = new Lazy<object[]>(() => default);
        public MatcherModelBuilder WithoutPatterns()
        {
            return WithPatterns(() => null);
        }


        public MatcherModelBuilder WithPatternAsFile(string value)
        {
            return WithPatternAsFile(() => value);
        }

        public MatcherModelBuilder WithPatternAsFile(Func<string> func)
        {
            _patternAsFile = new Lazy<string>(func);
            return this;
        }


        private Lazy<string> _patternAsFile = new Lazy<string>(() => default);
        public MatcherModelBuilder WithoutPatternAsFile()
        {
            return WithPatternAsFile(() => null);
        }


        public MatcherModelBuilder WithIgnoreCase(bool? value)
        {
            return WithIgnoreCase(() => value);
        }

        public MatcherModelBuilder WithIgnoreCase(Func<bool?> func)
        {
            _ignoreCase = new Lazy<bool?>(func);
            return this;
        }


        private Lazy<bool?> _ignoreCase = new Lazy<bool?>(() => default);
        public MatcherModelBuilder WithoutIgnoreCase()
        {
            return WithIgnoreCase(() => default);
        }


        public MatcherModelBuilder WithRejectOnMatch(bool? value)
        {
            return WithRejectOnMatch(() => value);
        }

        public MatcherModelBuilder WithRejectOnMatch(Func<bool?> func)
        {
            _rejectOnMatch = new Lazy<bool?>(func);
            return this;
        }


        private Lazy<bool?> _rejectOnMatch = new Lazy<bool?>(() => default);
        public MatcherModelBuilder WithoutRejectOnMatch()
        {
            return WithRejectOnMatch(() => default);
        }


        public override MatcherModel Build()
        {
            // Object is either null before the first Build or not yet evaluated; in both cases a
            // fresh Lazy is set up. After a Build, IsValueCreated is true and this block is
            // skipped, so WithName("b") after a Build that used "a" still yields the model named
            // "a".
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<MatcherModel>(() => new MatcherModel
                {
                    Name = _name.Value,
                    Pattern = _pattern.Value,
                    Patterns = _patterns.Value,
                    PatternAsFile = _patternAsFile.Value,
                    IgnoreCase = _ignoreCase.Value,
                    RejectOnMatch = _rejectOnMatch.Value
                });
            }

            // Reading Object.Value runs the initializer on the first call, evaluating each field's
            // Lazy in the order listed above.
            PostBuild(Object.Value);
            return Object.Value;
        }

        /// <summary>
        /// Static and independent of builder state: returns a new MatcherModel with its own
        /// defaults, not the fields set here.
        /// </summary>
        public static MatcherModel Default()
        {
            return new MatcherModel();
        }
    }
}
