using System;
using WireMock.Admin.Mappings;
using WireMock.Admin.Requests;
using WireMock.Admin.Scenarios;
using WireMock.Types;
// ReSharper disable CheckNamespace
namespace FluentBuilder
{

    using System.CodeDom.Compiler;

    /// <summary>
    /// ScenarioStateModelBuilder
    /// </summary>
    [GeneratedCode("FluentBuilders", "1.5.5.0")]
    public class ScenarioStateModelBuilder : Builder<ScenarioStateModel>
    {
        /// <summary>
        /// With Name member
        /// </summary>
        /// <param name="value">New value for the Name member</param>
        public ScenarioStateModelBuilder WithName(string value)
        {
            return WithName(() => value);
        }

        /// <summary>
        /// With Name member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Name member</param>
        public ScenarioStateModelBuilder WithName(Func<string> func)
        {
            _name = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without Name member
        /// </summary>
        public ScenarioStateModelBuilder WithoutName()
        {
            return WithName(() => default(string));
        }

        /// <summary>
        /// With NextState member
        /// </summary>
        /// <param name="value">New value for the NextState member</param>
        public ScenarioStateModelBuilder WithNextState(string value)
        {
            return WithNextState(() => value);
        }

        /// <summary>
        /// With NextState member
        /// </summary>
        /// <param name="func">Function for creating a new value for the NextState member</param>
        public ScenarioStateModelBuilder WithNextState(Func<string> func)
        {
            _nextState = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without NextState member
        /// </summary>
        public ScenarioStateModelBuilder WithoutNextState()
        {
            return WithNextState(() => default(string));
        }

        /// <summary>
        /// With Started member
        /// </summary>
        /// <param name="value">New value for the Started member</param>
        public ScenarioStateModelBuilder WithStarted(bool value)
        {
            return WithStarted(() => value);
        }

        /// <summary>
        /// With Started member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Started member</param>
        public ScenarioStateModelBuilder WithStarted(Func<bool> func)
        {
            _started = new Lazy<bool>(func);
            return this;
        }

        /// <summary>
        /// Without Started member
        /// </summary>
        public ScenarioStateModelBuilder WithoutStarted()
        {
            return WithStarted(() => default(bool));
        }

        /// <summary>
        /// With Finished member
        /// </summary>
        /// <param name="value">New value for the Finished member</param>
        public ScenarioStateModelBuilder WithFinished(bool value)
        {
            return WithFinished(() => value);
        }

        /// <summary>
        /// With Finished member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Finished member</param>
        public ScenarioStateModelBuilder WithFinished(Func<bool> func)
        {
            _finished = new Lazy<bool>(func);
            return this;
        }

        /// <summary>
        /// Without Finished member
        /// </summary>
        public ScenarioStateModelBuilder WithoutFinished()
        {
            return WithFinished(() => default(bool));
        }

        /// <summary>
        /// With Counter member
        /// </summary>
        /// <param name="value">New value for the Counter member</param>
        public ScenarioStateModelBuilder WithCounter(int value)
        {
            return WithCounter(() => value);
        }

        /// <summary>
        /// With Counter member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Counter member</param>
        public ScenarioStateModelBuilder WithCounter(Func<int> func)
        {
            _counter = new Lazy<int>(func);
            return this;
        }

        /// <summary>
        /// Without Counter member
        /// </summary>
        public ScenarioStateModelBuilder WithoutCounter()
        {
            return WithCounter(() => default(int));
        }

        /// <inheritdoc/>
        public override ScenarioStateModel Build()
        {
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<ScenarioStateModel>(() =>
                    new ScenarioStateModel
                    {
                        Name = _name.Value,
                        NextState = _nextState.Value,
                        Started = _started.Value,
                        Finished = _finished.Value,
                        Counter = _counter.Value
                    });
            }

            PostBuild(Object.Value);

            return Object.Value;
        }

        /// <summary>
        /// Creates a new builder with default values
        /// </summary>
        public static ScenarioStateModel Default()
        {
            return new ScenarioStateModel();
        }

        private Lazy<string> _name = new Lazy<string>(() => default(string));
        private Lazy<string> _nextState = new Lazy<string>(() => default(string));
        private Lazy<bool> _started = new Lazy<bool>(() => default(bool));
        private Lazy<bool> _finished = new Lazy<bool>(() => default(bool));
        private Lazy<int> _counter = new Lazy<int>(() => default(int));
    }
}
