/*
 * Builds an EncodingModel from a code page and two optional names. Each is kept as a Lazy factory
 * that Build reads once, when it first creates the model. With methods replace a factory and
 * return the builder, and Without methods restore the starting value.
 */
#nullable enable

using System;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    public class EncodingModelBuilder : Builder<EncodingModel>
    {
        /// <summary>
        /// Unlike the string fields, the code page is a plain int. Both "never set" and "cleared"
        /// therefore give 0, not null.
        /// </summary>
        private Lazy<int> _codePage = new Lazy<int>(() => 0);
        private Lazy<string?> _encodingName = new Lazy<string?>(() => null);
        private Lazy<string?> _webName = new Lazy<string?>(() => null);


        public EncodingModelBuilder WithCodePage(int value)
        {
            return WithCodePage(() => value);
        }

        public EncodingModelBuilder WithCodePage(Func<int> func)
        {
            _codePage = new Lazy<int>(func);
            return this;
        }

        public EncodingModelBuilder WithoutCodePage()
        {
            // For int, default is 0, matching the field's starting value. WithoutCodePage and
            // WithCodePage(0) give the same model.
            return WithCodePage(() => default);
        }


        public EncodingModelBuilder WithEncodingName(string? value)
        {
            return WithEncodingName(() => value);
        }

        public EncodingModelBuilder WithEncodingName(Func<string?> func)
        {
            _encodingName = new Lazy<string?>(func);
            return this;
        }

        public EncodingModelBuilder WithoutEncodingName()
        {
            return WithEncodingName(() => null);
        }


        public EncodingModelBuilder WithWebName(string? value)
        {
            return WithWebName(() => value);
        }

        public EncodingModelBuilder WithWebName(Func<string?> func)
        {
            _webName = new Lazy<string?>(func);
            return this;
        }

        public EncodingModelBuilder WithoutWebName()
        {
            return WithWebName(() => null);
        }


        public override EncodingModel Build()
        {
            // A model created by WithObject or an earlier Build is reused as is. Any setter called
            // since is ignored.
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<EncodingModel>(() => new EncodingModel
                {
                    CodePage = _codePage.Value,
                    EncodingName = _encodingName.Value,
                    WebName = _webName.Value,
                });
            }

            PostBuild(Object.Value);

            return Object.Value;
        }

        /// <summary>
        /// Does not read the builder's fields, so the code page here is whatever the model type
        /// itself starts with.
        /// </summary>
        public static EncodingModel Default()
        {
            return new EncodingModel();
        }
    }
}
