/*
 * Builds a WireMock SettingsModel fluently by holding each of its ten properties in a lazily
 * evaluated field. Each property has three setters: one takes a value, one takes a factory, and
 * one resets the property to null; each returns the builder so calls can be chained. Build wraps
 * all the fields in a single lazy model stored in the inherited Object, reads it, passes it to
 * PostBuild and returns it. Once that model has been created, later Build calls return the same
 * instance, and setters no longer change it.
 */
using System;
using WireMock.Admin.Settings;

namespace FluentBuilder
{
    public class SettingsModelBuilder : Builder<SettingsModel>
    {
        /// <summary>
        /// Each property is kept as a Lazy so its factory runs at most once, the first time Build
        /// reads it. The starting factory yields null, so a property that is never set ends up null
        /// in the model.
        /// </summary>
        private Lazy<int?> _globalProcessingDelay = new Lazy<int?>(() => default(int?));

        /// <summary>
        /// Captures the value in a closure and passes it to the Func overload, so both overloads
        /// store the same kind of Lazy.
        /// </summary>
        public SettingsModelBuilder WithGlobalProcessingDelay(int? value)
        {
             return WithGlobalProcessingDelay(() => value);
        }

        /// <summary>
        /// Replaces the whole Lazy rather than its value, so the latest call wins. The func is not
        /// invoked here, only when the model is first built. A null func makes the Lazy constructor
        /// throw ArgumentNullException.
        /// </summary>
        public SettingsModelBuilder WithGlobalProcessingDelay(Func<int?> func)
        {
            _globalProcessingDelay = new Lazy<int?>(func);
            return this;
        }

        /// <summary>
        /// Installs a null-yielding factory, which has the same effect as never calling a setter
        /// for this property.
        /// </summary>
        public SettingsModelBuilder WithoutGlobalProcessingDelay()
        {
            return WithGlobalProcessingDelay(() => default(int?));
        }

        /// <summary>
        /// Follows the same value, factory and reset pattern as the delay above, with a nullable
        /// bool.
        /// </summary>
        private Lazy<bool?> _allowPartialMapping = new Lazy<bool?>(() => default(bool?));

        public SettingsModelBuilder WithAllowPartialMapping(bool? value)
        {
             return WithAllowPartialMapping(() => value);
        }

        public SettingsModelBuilder WithAllowPartialMapping(Func<bool?> func)
        {
            _allowPartialMapping = new Lazy<bool?>(func);
            return this;
        }

        public SettingsModelBuilder WithoutAllowPartialMapping()
        {
            return WithAllowPartialMapping(() => default(bool?));
        }

        private Lazy<int?> _requestLogExpirationDuration = new Lazy<int?>(() => default(int?));

        public SettingsModelBuilder WithRequestLogExpirationDuration(int? value)
        {
             return WithRequestLogExpirationDuration(() => value);
        }

        public SettingsModelBuilder WithRequestLogExpirationDuration(Func<int?> func)
        {
            _requestLogExpirationDuration = new Lazy<int?>(func);
            return this;
        }

        public SettingsModelBuilder WithoutRequestLogExpirationDuration()
        {
            return WithRequestLogExpirationDuration(() => default(int?));
        }

        private Lazy<int?> _maxRequestLogCount = new Lazy<int?>(() => default(int?));

        public SettingsModelBuilder WithMaxRequestLogCount(int? value)
        {
             return WithMaxRequestLogCount(() => value);
        }

        public SettingsModelBuilder WithMaxRequestLogCount(Func<int?> func)
        {
            _maxRequestLogCount = new Lazy<int?>(func);
            return this;
        }

        public SettingsModelBuilder WithoutMaxRequestLogCount()
        {
            return WithMaxRequestLogCount(() => default(int?));
        }

        private Lazy<bool?> _allowBodyForAllHttpMethods = new Lazy<bool?>(() => default(bool?));

        public SettingsModelBuilder WithAllowBodyForAllHttpMethods(bool? value)
        {
             return WithAllowBodyForAllHttpMethods(() => value);
        }

        public SettingsModelBuilder WithAllowBodyForAllHttpMethods(Func<bool?> func)
        {
            _allowBodyForAllHttpMethods = new Lazy<bool?>(func);
            return this;
        }

        public SettingsModelBuilder WithoutAllowBodyForAllHttpMethods()
        {
            return WithAllowBodyForAllHttpMethods(() => default(bool?));
        }

        private Lazy<bool?> _handleRequestsSynchronously = new Lazy<bool?>(() => default(bool?));

        public SettingsModelBuilder WithHandleRequestsSynchronously(bool? value)
        {
             return WithHandleRequestsSynchronously(() => value);
        }

        public SettingsModelBuilder WithHandleRequestsSynchronously(Func<bool?> func)
        {
            _handleRequestsSynchronously = new Lazy<bool?>(func);
            return this;
        }

        public SettingsModelBuilder WithoutHandleRequestsSynchronously()
        {
            return WithHandleRequestsSynchronously(() => default(bool?));
        }

        private Lazy<bool?> _throwExceptionWhenMatcherFails = new Lazy<bool?>(() => default(bool?));

        public SettingsModelBuilder WithThrowExceptionWhenMatcherFails(bool? value)
        {
             return WithThrowExceptionWhenMatcherFails(() => value);
        }

        public SettingsModelBuilder WithThrowExceptionWhenMatcherFails(Func<bool?> func)
        {
            _throwExceptionWhenMatcherFails = new Lazy<bool?>(func);
            return this;
        }

        public SettingsModelBuilder WithoutThrowExceptionWhenMatcherFails()
        {
            return WithThrowExceptionWhenMatcherFails(() => default(bool?));
        }

        private Lazy<bool?> _useRegexExtended = new Lazy<bool?>(() => default(bool?));

        public SettingsModelBuilder WithUseRegexExtended(bool? value)
        {
             return WithUseRegexExtended(() => value);
        }

        public SettingsModelBuilder WithUseRegexExtended(Func<bool?> func)
        {
            _useRegexExtended = new Lazy<bool?>(func);
            return this;
        }

        public SettingsModelBuilder WithoutUseRegexExtended()
        {
            return WithUseRegexExtended(() => default(bool?));
        }

        private Lazy<bool?> _saveUnmatchedRequests = new Lazy<bool?>(() => default(bool?));

        public SettingsModelBuilder WithSaveUnmatchedRequests(bool? value)
        {
             return WithSaveUnmatchedRequests(() => value);
        }

        public SettingsModelBuilder WithSaveUnmatchedRequests(Func<bool?> func)
        {
            _saveUnmatchedRequests = new Lazy<bool?>(func);
            return this;
        }

        public SettingsModelBuilder WithoutSaveUnmatchedRequests()
        {
            return WithSaveUnmatchedRequests(() => default(bool?));
        }

        /// <summary>
        /// For this string property the unset value is a null reference, not an empty string.
        /// </summary>
        private Lazy<string> _corsPolicyOptions = new Lazy<string>(() => default(string));

        public SettingsModelBuilder WithCorsPolicyOptions(string value)
        {
             return WithCorsPolicyOptions(() => value);
        }

        public SettingsModelBuilder WithCorsPolicyOptions(Func<string> func)
        {
            _corsPolicyOptions = new Lazy<string>(func);
            return this;
        }

        public SettingsModelBuilder WithoutCorsPolicyOptions()
        {
            return WithCorsPolicyOptions(() => default(string));
        }

        /// <summary>
        /// Creates the model at most once per Object and reuses it afterwards; the property
        /// factories run inside that single creation.
        /// </summary>
        public override SettingsModel Build()
        {
            // The null-conditional turns a missing Object into null != true, so a null Object and
            // one not yet evaluated both get a fresh factory. After Object.Value has been read,
            // this branch is skipped. For example, Build, then WithMaxRequestLogCount(5), then
            // Build returns the first instance with MaxRequestLogCount still null.
            if (Object?.IsValueCreated != true)
            {
                // The field Lazies are read only inside this factory, so their funcs run when
                // Object.Value is first accessed below, not when Object is assigned.
                Object = new Lazy<SettingsModel>(() => new SettingsModel
                {
                    GlobalProcessingDelay = _globalProcessingDelay.Value,
                    AllowPartialMapping = _allowPartialMapping.Value,
                    RequestLogExpirationDuration = _requestLogExpirationDuration.Value,
                    MaxRequestLogCount = _maxRequestLogCount.Value,
                    AllowBodyForAllHttpMethods = _allowBodyForAllHttpMethods.Value,
                    HandleRequestsSynchronously = _handleRequestsSynchronously.Value,
                    ThrowExceptionWhenMatcherFails = _throwExceptionWhenMatcherFails.Value,
                    UseRegexExtended = _useRegexExtended.Value,
                    SaveUnmatchedRequests = _saveUnmatchedRequests.Value,
                    CorsPolicyOptions = _corsPolicyOptions.Value
                });
            }

            // Runs on every Build call, including calls that return the cached instance, so
            // PostBuild can receive the same object more than once.
            PostBuild(Object.Value);

            return Object.Value;
        }

        /// <summary>
        /// Ignores every builder field and returns a new SettingsModel from its parameterless
        /// constructor, so no With call affects it.
        /// </summary>
        public static SettingsModel Default()
        {
            return new SettingsModel();
        }
    }
}
