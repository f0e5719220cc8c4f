using System;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    /// <summary>
    /// A builder for <see cref="WebProxyModel"/>.
    /// </summary>
    public class WebProxyModelBuilder : Builder<WebProxyModel>
    {
        /// <summary>
        /// Sets Address.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebProxyModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebProxyModelBuilder WithAddress(string value)
        {
            // The value is captured now but read into the model only when Build first runs.
            return WithAddress(() => value);
        }

        /// <summary>
        /// Sets Address.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebProxyModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebProxyModelBuilder WithAddress(Func<string> func)
        {
            // Replacing the Lazy has no effect once a model has been built, because Build returns
            // the cached instance from then on.
            _address = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Resets Address to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the Address property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public WebProxyModelBuilder WithoutAddress()
        {
            return WithAddress(() => null);
        }

        /// <summary>
        /// Sets UserName.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebProxyModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebProxyModelBuilder WithUserName(string value)
        {
            return WithUserName(() => value);
        }

        /// <summary>
        /// Sets UserName.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebProxyModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebProxyModelBuilder WithUserName(Func<string> func)
        {
            _userName = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Resets UserName to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the UserName property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public WebProxyModelBuilder WithoutUserName()
        {
            return WithUserName(() => null);
        }

        /// <summary>
        /// Sets Password.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebProxyModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebProxyModelBuilder WithPassword(string value)
        {
            return WithPassword(() => value);
        }

        /// <summary>
        /// Sets Password.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="WebProxyModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public WebProxyModelBuilder WithPassword(Func<string> func)
        {
            _password = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Resets Password to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the Password property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public WebProxyModelBuilder WithoutPassword()
        {
            // A reset leaves Password null, the same as a builder on which WithPassword was never
            // called.
            return WithPassword(() => null);
        }

        /// <summary>
        /// Create the WebProxyModel instance.
        /// </summary>
        /// <returns>The created WebProxyModel instance.</returns>
        public override WebProxyModel Build()
        {
            // Only the first Build creates a WebProxyModel; repeated Builds return that same
            // object and pass it to PostBuild each time.
            if (Object?.IsValueCreated != true)
            {
                // Address, UserName and Password are read here in declaration order, so any
                // callbacks given to the setters run in that order during the first Build.
                Object = new Lazy<WebProxyModel>(() => new WebProxyModel
                {
                    Address = _address.Value,
                    UserName = _userName.Value,
                    Password = _password.Value
                });
            }

            PostBuild(Object.Value);
            return Object.Value;
        }

        /// <summary>
        /// Defaults are null callbacks so Build works with no setters called at all.
        /// </summary>
        private Lazy<string> _address = new Lazy<string>(() => null);
        private Lazy<string> _userName = new Lazy<string>(() => null);
        private Lazy<string> _password = new Lazy<string>(() => null);
        /// <summary>
        /// Returns the default values for the WebProxyModel which can be used for example as default values in a parameter.
        /// </summary>
        /// <returns>A new WebProxyModel instance.</returns>
        public static WebProxyModel Default() => new WebProxyModel();
    }
}
