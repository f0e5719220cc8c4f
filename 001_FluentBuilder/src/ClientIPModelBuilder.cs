/*
 * Turns an optional matcher array into a ClientIPModel. The array sits in a Lazy factory, so a
 * func passed in runs only when Build first creates the model.
 */
#nullable enable

using System;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    public class ClientIPModelBuilder : Builder<ClientIPModel>
    {
        private Lazy<MatcherModel[]?> _matchers = new Lazy<MatcherModel[]?>(() => null);


        public ClientIPModelBuilder WithMatchers(MatcherModel[]? value)
        {
            return WithMatchers(() => value);
        }

        public ClientIPModelBuilder WithMatchers(Func<MatcherModel[]?> func)
        {
            _matchers = new Lazy<MatcherModel[]?>(func);
            return this;
        }

        public ClientIPModelBuilder WithoutMatchers()
        {
            return WithMatchers(() => null);
        }

        public override ClientIPModel Build()
        {
            // A model already created, by WithObject or by an earlier Build, is kept. Setters
            // called after that no longer change what Build returns.
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<ClientIPModel>(() => new ClientIPModel
                {
                    Matchers = _matchers.Value,
                });
            }

            PostBuild(Object.Value);

            return Object.Value;
        }

        /// <summary>
        /// Skips the builder's fields and PostBuild, and returns a model holding none of the values
        /// set here.
        /// </summary>
        public static ClientIPModel Default()
        {
            return new ClientIPModel();
        }
    }
}
