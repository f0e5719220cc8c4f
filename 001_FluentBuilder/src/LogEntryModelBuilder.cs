using System;
using WireMock.Admin.Requests;

namespace FluentBuilder
{
    /// <summary>
    /// A builder for <see cref="LogEntryModel"/>.
    /// </summary>
    public class LogEntryModelBuilder : Builder<LogEntryModel>
    {
        /// <summary>
        /// Sets Guid.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithGuid(Guid value)
        {
            return WithGuid(() => value);
        }

        /// <summary>
        /// Sets Guid.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithGuid(Func<Guid> func)
        {
            _guid = new Lazy<Guid>(func);
            return this;
        }

        /// <summary>
        /// Resets Guid to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the Guid property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogEntryModelBuilder WithoutGuid()
        {
            // default(Guid) is the all-zero Guid, so a reset or untouched builder gives an entry
            // whose Guid is not unique.
            return WithGuid(() => default(Guid));
        }

        /// <summary>
        /// Sets Request.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithRequest(LogRequestModel value)
        {
            return WithRequest(() => value);
        }

        /// <summary>
        /// Sets Request.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithRequest(Func<LogRequestModel> func)
        {
            _request = new Lazy<LogRequestModel>(func);
            return this;
        }

        /// <summary>
        /// Sets Request by building a <see cref="LogRequestModel"/> instance using the specified <paramref name="action"/>.
        /// </summary>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithRequest(Action<LogRequestModelBuilder> action)
        {
            // The nested builder is created inside the callback, so the action runs only when this
            // Lazy is first read during Build, not now.
            return WithRequest(() =>
            {
                var builder = new LogRequestModelBuilder();
                // If the action throws, the exception surfaces from Build, and Lazy caches it so
                // later reads of this field throw it again.
                action(builder);
                // A new LogRequestModelBuilder is used per evaluation, so state from another
                // builder never leaks into this request.
                return builder.Build();
            });
        }

        /// <summary>
        /// Resets Request to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the Request property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogEntryModelBuilder WithoutRequest()
        {
            return WithRequest(() => null);
        }

        /// <summary>
        /// Sets Response.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithResponse(LogResponseModel value)
        {
            return WithResponse(() => value);
        }

        /// <summary>
        /// Sets Response.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithResponse(Func<LogResponseModel> func)
        {
            _response = new Lazy<LogResponseModel>(func);
            return this;
        }

        /// <summary>
        /// Sets Response by building a <see cref="LogResponseModel"/> instance using the specified <paramref name="action"/>.
        /// </summary>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithResponse(Action<LogResponseModelBuilder> action)
        {
            // As with Request, the nested response is built lazily during the first Build of this
            // entry.
            return WithResponse(() =>
            {
                var builder = new LogResponseModelBuilder();
                action(builder);
                return builder.Build();
            });
        }

        /// <summary>
        /// Resets Response to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the Response property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogEntryModelBuilder WithoutResponse()
        {
            return WithResponse(() => null);
        }

        /// <summary>
        /// Sets MappingGuid.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithMappingGuid(Guid? value)
        {
            return WithMappingGuid(() => value);
        }

        /// <summary>
        /// Sets MappingGuid.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithMappingGuid(Func<Guid?> func)
        {
            _mappingGuid = new Lazy<Guid?>(func);
            return this;
        }

        /// <summary>
        /// Resets MappingGuid to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the MappingGuid property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogEntryModelBuilder WithoutMappingGuid()
        {
            // default(Guid?) is null, unlike WithoutGuid, which yields the zero Guid because Guid
            // is not nullable.
            return WithMappingGuid(() => default(Guid?));
        }

        /// <summary>
        /// Sets MappingTitle.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithMappingTitle(string value)
        {
            return WithMappingTitle(() => value);
        }

        /// <summary>
        /// Sets MappingTitle.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithMappingTitle(Func<string> func)
        {
            _mappingTitle = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Resets MappingTitle to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the MappingTitle property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogEntryModelBuilder WithoutMappingTitle()
        {
            return WithMappingTitle(() => null);
        }

        /// <summary>
        /// Sets RequestMatchResult.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithRequestMatchResult(LogRequestMatchModel value)
        {
            return WithRequestMatchResult(() => value);
        }

        /// <summary>
        /// Sets RequestMatchResult.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithRequestMatchResult(Func<LogRequestMatchModel> func)
        {
            _requestMatchResult = new Lazy<LogRequestMatchModel>(func);
            return this;
        }

        /// <summary>
        /// Sets RequestMatchResult by building a <see cref="LogRequestMatchModel"/> instance using the specified <paramref name="action"/>.
        /// </summary>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithRequestMatchResult(Action<LogRequestMatchModelBuilder> action)
        {
            // Each nested action gets its own LogRequestMatchModelBuilder, so RequestMatchResult
            // and PartialRequestMatchResult never share an instance through these overloads.
            return WithRequestMatchResult(() =>
            {
                var builder = new LogRequestMatchModelBuilder();
                action(builder);
                return builder.Build();
            });
        }

        /// <summary>
        /// Resets RequestMatchResult to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the RequestMatchResult property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogEntryModelBuilder WithoutRequestMatchResult()
        {
            return WithRequestMatchResult(() => null);
        }

        /// <summary>
        /// Sets PartialMappingGuid.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithPartialMappingGuid(Guid? value)
        {
            return WithPartialMappingGuid(() => value);
        }

        /// <summary>
        /// Sets PartialMappingGuid.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithPartialMappingGuid(Func<Guid?> func)
        {
            _partialMappingGuid = new Lazy<Guid?>(func);
            return this;
        }

        /// <summary>
        /// Resets PartialMappingGuid to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the PartialMappingGuid property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogEntryModelBuilder WithoutPartialMappingGuid()
        {
            return WithPartialMappingGuid(() => default(Guid?));
        }

        /// <summary>
        /// Sets PartialMappingTitle.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithPartialMappingTitle(string value)
        {
            return WithPartialMappingTitle(() => value);
        }

        /// <summary>
        /// Sets PartialMappingTitle.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithPartialMappingTitle(Func<string> func)
        {
            _partialMappingTitle = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Resets PartialMappingTitle to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the PartialMappingTitle property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogEntryModelBuilder WithoutPartialMappingTitle()
        {
            return WithPartialMappingTitle(() => null);
        }

        /// <summary>
        /// Sets PartialRequestMatchResult.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithPartialRequestMatchResult(LogRequestMatchModel value)
        {
            return WithPartialRequestMatchResult(() => value);
        }

        /// <summary>
        /// Sets PartialRequestMatchResult.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithPartialRequestMatchResult(Func<LogRequestMatchModel> func)
        {
            _partialRequestMatchResult = new Lazy<LogRequestMatchModel>(func);
            return this;
        }

        /// <summary>
        /// Sets PartialRequestMatchResult by building a <see cref="LogRequestMatchModel"/> instance using the specified <paramref name="action"/>.
        /// </summary>
        /// <remarks>
        /// This method returns the same <see cref="LogEntryModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogEntryModelBuilder WithPartialRequestMatchResult(Action<LogRequestMatchModelBuilder> action)
        {
            // This builds a separate match model from the one used by RequestMatchResult, even if
            // the same action is passed to both.
            return WithPartialRequestMatchResult(() =>
            {
                var builder = new LogRequestMatchModelBuilder();
                action(builder);
                return builder.Build();
            });
        }

        /// <summary>
        /// Resets PartialRequestMatchResult to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the PartialRequestMatchResult property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogEntryModelBuilder WithoutPartialRequestMatchResult()
        {
            return WithPartialRequestMatchResult(() => null);
        }

        /// <summary>
        /// Create the LogEntryModel instance.
        /// </summary>
        /// <returns>The created LogEntryModel instance.</returns>
        public override LogEntryModel Build()
        {
            // After the first Build the entry and its nested models are fixed; changing a nested
            // setter here no longer affects the returned object.
            if (Object?.IsValueCreated != true)
            {
                // Nested callbacks for Request, Response and the match results run here, in the
                // order of this initializer, the first time Object.Value is read.
                Object = new Lazy<LogEntryModel>(() => new LogEntryModel
                {
                    Guid = _guid.Value,
                    Request = _request.Value,
                    Response = _response.Value,
                    MappingGuid = _mappingGuid.Value,
                    MappingTitle = _mappingTitle.Value,
                    RequestMatchResult = _requestMatchResult.Value,
                    PartialMappingGuid = _partialMappingGuid.Value,
                    PartialMappingTitle = _partialMappingTitle.Value,
                    PartialRequestMatchResult = _partialRequestMatchResult.Value
                });
            }

            PostBuild(Object.Value);
            return Object.Value;
        }

        /// <summary>
        /// Guid is a non-nullable struct, so its default is the zero Guid rather than null, unlike
        /// the nullable mapping Guids below.
        /// </summary>
        private Lazy<Guid> _guid = new Lazy<Guid>(() => default(Guid));
        private Lazy<LogRequestModel> _request = new Lazy<LogRequestModel>(() => null);
        private Lazy<LogResponseModel> _response = new Lazy<LogResponseModel>(() => null);
        private Lazy<Guid?> _mappingGuid = new Lazy<Guid?>(() => default(Guid?));
        private Lazy<string> _mappingTitle = new Lazy<string>(() => null);
        private Lazy<LogRequestMatchModel> _requestMatchResult = new Lazy<LogRequestMatchModel>(() => null);
        private Lazy<Guid?> _partialMappingGuid = new Lazy<Guid?>(() => default(Guid?));
        private Lazy<string> _partialMappingTitle = new Lazy<string>(() => null);
        private Lazy<LogRequestMatchModel> _partialRequestMatchResult = new Lazy<LogRequestMatchModel>(() => null);
        /// <summary>
        /// Returns the default values for the LogEntryModel which can be used for example as default values in a parameter.
        /// </summary>
        /// <returns>A new LogEntryModel instance.</returns>
        public static LogEntryModel Default() => new LogEntryModel();
    }
}
