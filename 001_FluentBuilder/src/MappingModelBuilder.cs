/*
 * Assembles a MappingModel from twelve optional parts, each held as a Lazy factory that starts out
 * yielding null. Each part has a value setter, a func setter and a Without method. The time
 * settings, request, response and single webhook also accept an action that configures a nested
 * builder. Every setter only replaces a factory. Build evaluates all twelve factories, in property
 * order, the first time it creates the model, and later calls return that same model.
 */
#nullable enable

using System;
using WireMock.Admin.Mappings;
using WireMock.Models;

namespace FluentBuilder
{
    public class MappingModelBuilder : Builder<MappingModel>
    {
        /// <summary>
        /// Nothing is computed until Build reads .Value, and Lazy caches the result, so each
        /// factory runs at most once.
        /// </summary>
        private Lazy<Guid?> _guid = new Lazy<Guid?>(() => null);
        private Lazy<TimeSettingsModel?> _timeSettings = new Lazy<TimeSettingsModel?>(() => null);
        private Lazy<string?> _title = new Lazy<string?>(() => null);
        private Lazy<int?> _priority = new Lazy<int?>(() => null);
        private Lazy<string?> _scenario = new Lazy<string?>(() => null);
        private Lazy<string?> _whenStateIs = new Lazy<string?>(() => null);
        private Lazy<string?> _setStateTo = new Lazy<string?>(() => null);
        private Lazy<RequestModel?> _request = new Lazy<RequestModel?>(() => null);
        private Lazy<ResponseModel?> _response = new Lazy<ResponseModel?>(() => null);
        private Lazy<bool?> _saveToFile = new Lazy<bool?>(() => null);
        private Lazy<WebhookModel?> _webhook = new Lazy<WebhookModel?>(() => null);
        private Lazy<WebhookModel[]?> _webhooks = new Lazy<WebhookModel[]?>(() => null);


        public MappingModelBuilder WithGuid(Guid? value)
        {
            return WithGuid(() => value);
        }

        public MappingModelBuilder WithGuid(Func<Guid?> func)
        {
            _guid = new Lazy<Guid?>(func);
            return this;
        }

        public MappingModelBuilder WithoutGuid()
        {
            // For Guid?, default is null, so this restores the unset state rather than setting
            // Guid.Empty.
            return WithGuid(() => default);
        }


        public MappingModelBuilder WithTimeSettings(TimeSettingsModel? value)
        {
            return WithTimeSettings(() => value);
        }

        public MappingModelBuilder WithTimeSettings(Func<TimeSettingsModel?> func)
        {
            _timeSettings = new Lazy<TimeSettingsModel?>(func);
            return this;
        }

        /// <summary>
        /// The nested builder is created and configured inside the factory. The action therefore
        /// runs only when Build reads the time settings, not when this method is called, and never
        /// if Build is never called.
        /// </summary>
        public MappingModelBuilder WithTimeSettings(Action<TimeSettingsModelBuilder> action)
        {
            return WithTimeSettings(() =>
            {
                // The builder exists only inside this factory, so no other code can change it
                // between the action and its Build.
                var builder = new TimeSettingsModelBuilder();
                action(builder);
                return builder.Build();
            });
        }

        public MappingModelBuilder WithoutTimeSettings()
        {
            return WithTimeSettings(() => null);
        }


        public MappingModelBuilder WithTitle(string? value)
        {
            return WithTitle(() => value);
        }

        public MappingModelBuilder WithTitle(Func<string?> func)
        {
            _title = new Lazy<string?>(func);
            return this;
        }

        public MappingModelBuilder WithoutTitle()
        {
            return WithTitle(() => null);
        }


        /// <summary>
        /// The priority is passed on as given, and this builder enforces no range on it.
        /// </summary>
        public MappingModelBuilder WithPriority(int? value)
        {
            return WithPriority(() => value);
        }

        public MappingModelBuilder WithPriority(Func<int?> func)
        {
            _priority = new Lazy<int?>(func);
            return this;
        }

        public MappingModelBuilder WithoutPriority()
        {
            return WithPriority(() => default);
        }


        public MappingModelBuilder WithScenario(string? value)
        {
            return WithScenario(() => value);
        }

        public MappingModelBuilder WithScenario(Func<string?> func)
        {
            _scenario = new Lazy<string?>(func);
            return this;
        }

        public MappingModelBuilder WithoutScenario()
        {
            return WithScenario(() => null);
        }


        public MappingModelBuilder WithWhenStateIs(string? value)
        {
            return WithWhenStateIs(() => value);
        }

        public MappingModelBuilder WithWhenStateIs(Func<string?> func)
        {
            _whenStateIs = new Lazy<string?>(func);
            return this;
        }

        public MappingModelBuilder WithoutWhenStateIs()
        {
            return WithWhenStateIs(() => null);
        }


        public MappingModelBuilder WithSetStateTo(string? value)
        {
            return WithSetStateTo(() => value);
        }

        public MappingModelBuilder WithSetStateTo(Func<string?> func)
        {
            _setStateTo = new Lazy<string?>(func);
            return this;
        }

        public MappingModelBuilder WithoutSetStateTo()
        {
            return WithSetStateTo(() => null);
        }


        public MappingModelBuilder WithRequest(RequestModel? value)
        {
            return WithRequest(() => value);
        }

        public MappingModelBuilder WithRequest(Func<RequestModel?> func)
        {
            _request = new Lazy<RequestModel?>(func);
            return this;
        }

        /// <summary>
        /// Deferred like the time-settings overload: the RequestModelBuilder is made, configured
        /// and built only once, when Build first reads the request.
        /// </summary>
        public MappingModelBuilder WithRequest(Action<RequestModelBuilder> action)
        {
            return WithRequest(() =>
            {
                var builder = new RequestModelBuilder();
                action(builder);
                return builder.Build();
            });
        }

        public MappingModelBuilder WithoutRequest()
        {
            return WithRequest(() => null);
        }


        public MappingModelBuilder WithResponse(ResponseModel? value)
        {
            return WithResponse(() => value);
        }

        public MappingModelBuilder WithResponse(Func<ResponseModel?> func)
        {
            _response = new Lazy<ResponseModel?>(func);
            return this;
        }

        /// <summary>
        /// Deferred the same way. An exception from the action or the nested Build surfaces from
        /// this builder's Build. Because Lazy caches it, every later Build rethrows it until
        /// WithResponse is called again.
        /// </summary>
        public MappingModelBuilder WithResponse(Action<ResponseModelBuilder> action)
        {
            return WithResponse(() =>
            {
                var builder = new ResponseModelBuilder();
                action(builder);
                return builder.Build();
            });
        }

        public MappingModelBuilder WithoutResponse()
        {
            return WithResponse(() => null);
        }


        public MappingModelBuilder WithSaveToFile(bool? value)
        {
            return WithSaveToFile(() => value);
        }

        public MappingModelBuilder WithSaveToFile(Func<bool?> func)
        {
            _saveToFile = new Lazy<bool?>(func);
            return this;
        }

        public MappingModelBuilder WithoutSaveToFile()
        {
            // For bool?, default is null, so this clears the flag rather than setting it to false.
            return WithSaveToFile(() => default);
        }


        public MappingModelBuilder WithWebhook(WebhookModel? value)
        {
            return WithWebhook(() => value);
        }

        public MappingModelBuilder WithWebhook(Func<WebhookModel?> func)
        {
            _webhook = new Lazy<WebhookModel?>(func);
            return this;
        }

        /// <summary>
        /// Same deferral for the single webhook. It is set independently of the Webhooks array, and
        /// Build copies both exactly as given.
        /// </summary>
        public MappingModelBuilder WithWebhook(Action<WebhookModelBuilder> action)
        {
            return WithWebhook(() =>
            {
                var builder = new WebhookModelBuilder();
                action(builder);
                return builder.Build();
            });
        }

        public MappingModelBuilder WithoutWebhook()
        {
            return WithWebhook(() => null);
        }


        /// <summary>
        /// The array reference is captured, so elements changed before Build appear in the model.
        /// </summary>
        public MappingModelBuilder WithWebhooks(WebhookModel[]? value)
        {
            return WithWebhooks(() => value);
        }

        public MappingModelBuilder WithWebhooks(Func<WebhookModel[]?> func)
        {
            _webhooks = new Lazy<WebhookModel[]?>(func);
            return this;
        }

        public MappingModelBuilder WithoutWebhooks()
        {
            return WithWebhooks(() => null);
        }


        public override MappingModel Build()
        {
            // Skipped when WithObject supplied a model or a previous Build already made one. In
            // both cases none of the twelve factories is read again.
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<MappingModel>(() => new MappingModel
                {
                    Guid = _guid.Value,
                    TimeSettings = _timeSettings.Value,
                    Title = _title.Value,
                    Priority = _priority.Value,
                    Scenario = _scenario.Value,
                    WhenStateIs = _whenStateIs.Value,
                    SetStateTo = _setStateTo.Value,
                    Request = _request.Value,
                    Response = _response.Value,
                    SaveToFile = _saveToFile.Value,
                    Webhook = _webhook.Value,
                    Webhooks = _webhooks.Value,
                });
            }

            // Reading Object.Value here runs the initializer above. PostBuild, which is empty in
            // Builder, therefore sees the finished model before it is returned.
            PostBuild(Object.Value);

            return Object.Value;
        }

        /// <summary>
        /// Returns a new model with nothing taken from a builder, and PostBuild is not called.
        /// </summary>
        public static MappingModel Default()
        {
            return new MappingModel();
        }
    }
}
