using System;
using System.Collections.Generic;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    /// <summary>
    /// A builder for <see cref="WebhookRequestModel"/>.
    /// </summary>
    public class WebhookRequestModelBuilder : Builder<WebhookRequestModel>
    {
        /// <summary>
        /// Sets Url.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithUrl(string value)
        {
            // The value is captured in a closure, so a reference type such as a dictionary is read
            // when Build runs, not copied here; later changes to it are still seen.
            return WithUrl(() => value);
        }

        /// <summary>
        /// Sets Url.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithUrl(Func<string> func)
        {
            // Each call replaces the previous Lazy, so the last With or Without call before the
            // first Build wins.
            _url = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Resets Url to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the Url property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public WebhookRequestModelBuilder WithoutUrl()
        {
            // Resetting stores a callback returning null, which matches the field initializer, so
            // an untouched and a reset Url build the same way.
            return WithUrl(() => null);
        }

        /// <summary>
        /// Sets Method.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithMethod(string value)
        {
            return WithMethod(() => value);
        }

        /// <summary>
        /// Sets Method.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithMethod(Func<string> func)
        {
            _method = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Resets Method to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the Method property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public WebhookRequestModelBuilder WithoutMethod()
        {
            return WithMethod(() => null);
        }

        /// <summary>
        /// Sets Headers.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithHeaders(IDictionary<string, string> value)
        {
            // The dictionary is stored by reference, so the built model shares it with the caller
            // and with every later Build of this builder.
            return WithHeaders(() => value);
        }

        /// <summary>
        /// Sets Headers.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithHeaders(Func<IDictionary<string, string>> func)
        {
            // The callback runs at most once per Lazy; a side-effecting callback is not run again
            // on later Builds unless this setter is called again.
            _headers = new Lazy<IDictionary<string, string>>(func);
            return this;
        }

        /// <summary>
        /// Resets Headers to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the Headers property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public WebhookRequestModelBuilder WithoutHeaders()
        {
            // A reset leaves Headers null rather than empty, so code that reads the built model
            // must handle null.
            return WithHeaders(() => null);
        }

        /// <summary>
        /// Sets Body.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithBody(string value)
        {
            return WithBody(() => value);
        }

        /// <summary>
        /// Sets Body.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithBody(Func<string> func)
        {
            _body = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Resets Body to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the Body property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public WebhookRequestModelBuilder WithoutBody()
        {
            return WithBody(() => null);
        }

        /// <summary>
        /// Sets BodyAsJson.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithBodyAsJson(object value)
        {
            // BodyAsJson takes any object and nothing here checks it against Body; both can be set
            // at once and both are copied into the model.
            return WithBodyAsJson(() => value);
        }

        /// <summary>
        /// Sets BodyAsJson.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithBodyAsJson(Func<object> func)
        {
            _bodyAsJson = new Lazy<object>(func);
            return this;
        }

        /// <summary>
        /// Resets BodyAsJson to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the BodyAsJson property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public WebhookRequestModelBuilder WithoutBodyAsJson()
        {
            return WithBodyAsJson(() => null);
        }

        /// <summary>
        /// Sets UseTransformer.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithUseTransformer(bool? value)
        {
            return WithUseTransformer(() => value);
        }

        /// <summary>
        /// Sets UseTransformer.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithUseTransformer(Func<bool?> func)
        {
            _useTransformer = new Lazy<bool?>(func);
            return this;
        }

        /// <summary>
        /// Resets UseTransformer to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the UseTransformer property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public WebhookRequestModelBuilder WithoutUseTransformer()
        {
            // default(bool?) is null, not false, so a reset leaves UseTransformer unset instead of
            // switched off.
            return WithUseTransformer(() => default(bool?));
        }

        /// <summary>
        /// Sets TransformerType.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithTransformerType(string value)
        {
            return WithTransformerType(() => value);
        }

        /// <summary>
        /// Sets TransformerType.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithTransformerType(Func<string> func)
        {
            _transformerType = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Resets TransformerType to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the TransformerType property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public WebhookRequestModelBuilder WithoutTransformerType()
        {
            return WithTransformerType(() => default(string));
        }

        /// <summary>
        /// Sets TransformerReplaceNodeOptions.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithTransformerReplaceNodeOptions(string value)
        {
            return WithTransformerReplaceNodeOptions(() => value);
        }

        /// <summary>
        /// Sets TransformerReplaceNodeOptions.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebhookRequestModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebhookRequestModelBuilder WithTransformerReplaceNodeOptions(Func<string> func)
        {
            _transformerReplaceNodeOptions = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Resets TransformerReplaceNodeOptions to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the TransformerReplaceNodeOptions property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public WebhookRequestModelBuilder WithoutTransformerReplaceNodeOptions()
        {
            return WithTransformerReplaceNodeOptions(() => default(string));
        }

        /// <summary>
        /// Create the WebhookRequestModel instance.
        /// </summary>
        /// <returns>The created WebhookRequestModel instance.</returns>
        public override WebhookRequestModel Build()
        {
            // The model is created only once; once Object holds a value, later With calls no
            // longer change what Build returns.
            if (Object?.IsValueCreated != true)
            {
                // Setting Object to a new Lazy defers reading every field until Object.Value is
                // first read just below, so callbacks run inside Build, in the order of this
                // initializer.
                Object = new Lazy<WebhookRequestModel>(() => new WebhookRequestModel
                {
                    Url = _url.Value,
                    Method = _method.Value,
                    Headers = _headers.Value,
                    Body = _body.Value,
                    BodyAsJson = _bodyAsJson.Value,
                    UseTransformer = _useTransformer.Value,
                    TransformerType = _transformerType.Value,
                    TransformerReplaceNodeOptions = _transformerReplaceNodeOptions.Value
                });
            }

            // PostBuild receives the same cached instance on every Build, so any change it makes
            // is applied again to that one object each time Build is called.
            PostBuild(Object.Value);
            return Object.Value;
        }

        /// <summary>
        /// Every field starts as a Lazy that yields null or default, so Build never dereferences a
        /// null field even if no setter was called.
        /// </summary>
        private Lazy<string> _url = new Lazy<string>(() => null);
        private Lazy<string> _method = new Lazy<string>(() => null);
        private Lazy<IDictionary<string, string>> _headers = new Lazy<IDictionary<string, string>>(() => null);
        private Lazy<string> _body = new Lazy<string>(() => null);
        private Lazy<object> _bodyAsJson = new Lazy<object>(() => null);
        private Lazy<bool?> _useTransformer = new Lazy<bool?>(() => default(bool?));
        private Lazy<string> _transformerType = new Lazy<string>(() => default(string));
        private Lazy<string> _transformerReplaceNodeOptions = new Lazy<string>(() => default(string));
        /// <summary>
        /// Returns the default values for the WebhookRequestModel which can be used for example as default values in a parameter.
        /// </summary>
        /// <returns>A new WebhookRequestModel instance.</returns>
        public static WebhookRequestModel Default() => new WebhookRequestModel();
    }
}
