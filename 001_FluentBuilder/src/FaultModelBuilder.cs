/*
 * Builds a FaultModel from an optional type string and an optional percentage. Each is a Lazy
 * factory defaulting to null that Build reads once while creating the model.
 */
#nullable enable

using System;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    public class FaultModelBuilder : Builder<FaultModel>
    {
        private Lazy<string?> _type = new Lazy<string?>(() => null);
        private Lazy<double?> _percentage = new Lazy<double?>(() => null);


        public FaultModelBuilder WithType(string? value)
        {
            return WithType(() => value);
        }

        public FaultModelBuilder WithType(Func<string?> func)
        {
            _type = new Lazy<string?>(func);
            return this;
        }

        public FaultModelBuilder WithoutType()
        {
            return WithType(() => null);
        }


        /// <summary>
        /// The value is passed through as given. Any double, for example -5 or 250, reaches the
        /// model unchanged.
        /// </summary>
        public FaultModelBuilder WithPercentage(double? value)
        {
            return WithPercentage(() => value);
        }

        public FaultModelBuilder WithPercentage(Func<double?> func)
        {
            _percentage = new Lazy<double?>(func);
            return this;
        }

        public FaultModelBuilder WithoutPercentage()
        {
            // For double?, default is null, so this restores the starting state rather than
            // setting 0.
            return WithPercentage(() => default);
        }


        public override FaultModel Build()
        {
            // Skipped once a model exists, whether from WithObject or a previous Build. That model
            // is returned again.
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<FaultModel>(() => new FaultModel
                {
                    Type = _type.Value,
                    Percentage = _percentage.Value,
                });
            }

            PostBuild(Object.Value);

            return Object.Value;
        }

        public static FaultModel Default()
        {
            return new FaultModel();
        }
    }
}
