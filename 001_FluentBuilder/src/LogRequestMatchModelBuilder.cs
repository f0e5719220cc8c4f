using System;
using System.Collections.Generic;
using WireMock.Admin.Requests;

namespace FluentBuilder
{
    /// <summary>
    /// A builder for <see cref="LogRequestMatchModel"/>.
    /// </summary>
    public class LogRequestMatchModelBuilder : Builder<LogRequestMatchModel>
    {
        /// <summary>
        /// Sets TotalScore.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogRequestMatchModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogRequestMatchModelBuilder WithTotalScore(double value)
        {
            return WithTotalScore(() => value);
        }

        /// <summary>
        /// Sets TotalScore.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogRequestMatchModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogRequestMatchModelBuilder WithTotalScore(Func<double> func)
        {
            _totalScore = new Lazy<double>(func);
            return this;
        }

        /// <summary>
        /// Resets TotalScore to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the TotalScore property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogRequestMatchModelBuilder WithoutTotalScore()
        {
            // default(double) is 0.0, the same as the field initializer, so a reset and an
            // untouched builder give the same score.
            return WithTotalScore(() => default(double));
        }

        /// <summary>
        /// Sets TotalNumber.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogRequestMatchModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogRequestMatchModelBuilder WithTotalNumber(int value)
        {
            return WithTotalNumber(() => value);
        }

        /// <summary>
        /// Sets TotalNumber.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogRequestMatchModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogRequestMatchModelBuilder WithTotalNumber(Func<int> func)
        {
            _totalNumber = new Lazy<int>(func);
            return this;
        }

        /// <summary>
        /// Resets TotalNumber to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the TotalNumber property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogRequestMatchModelBuilder WithoutTotalNumber()
        {
            // This writes 0 directly where the other resets use default(...); for int both are the
            // same value.
            return WithTotalNumber(() => 0);
        }

        /// <summary>
        /// Sets IsPerfectMatch.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogRequestMatchModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogRequestMatchModelBuilder WithIsPerfectMatch(bool value)
        {
            return WithIsPerfectMatch(() => value);
        }

        /// <summary>
        /// Sets IsPerfectMatch.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogRequestMatchModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogRequestMatchModelBuilder WithIsPerfectMatch(Func<bool> func)
        {
            _isPerfectMatch = new Lazy<bool>(func);
            return this;
        }

        /// <summary>
        /// Resets IsPerfectMatch to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the IsPerfectMatch property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogRequestMatchModelBuilder WithoutIsPerfectMatch()
        {
            // default(bool) is false, so a reset IsPerfectMatch reads as not perfect rather than
            // unset.
            return WithIsPerfectMatch(() => default(bool));
        }

        /// <summary>
        /// Sets AverageTotalScore.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogRequestMatchModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogRequestMatchModelBuilder WithAverageTotalScore(double value)
        {
            // AverageTotalScore is stored as given; nothing here derives it from TotalScore and
            // TotalNumber, so for example 3.0 and 4 need not give 0.75.
            return WithAverageTotalScore(() => value);
        }

        /// <summary>
        /// Sets AverageTotalScore.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogRequestMatchModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogRequestMatchModelBuilder WithAverageTotalScore(Func<double> func)
        {
            _averageTotalScore = new Lazy<double>(func);
            return this;
        }

        /// <summary>
        /// Resets AverageTotalScore to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the AverageTotalScore property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogRequestMatchModelBuilder WithoutAverageTotalScore()
        {
            return WithAverageTotalScore(() => default(double));
        }

        /// <summary>
        /// Sets MatchDetails.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogRequestMatchModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogRequestMatchModelBuilder WithMatchDetails(IList<object> value)
        {
            // The list is kept by reference, so items added to it before the first Build appear in
            // the built model.
            return WithMatchDetails(() => value);
        }

        /// <summary>
        /// Sets MatchDetails.
        /// </summary>
        /// <param name="func">The callback to invoke when the instance gets instantiated.</param>
        /// <remarks>
        /// This method returns the same <see cref="LogRequestMatchModelBuilder"/> specified so the builder methods can be chained.
        /// </remarks>
        /// <returns><c>this</c></returns>
        public LogRequestMatchModelBuilder WithMatchDetails(Func<IList<object>> func)
        {
            _matchDetails = new Lazy<IList<object>>(func);
            return this;
        }

        /// <summary>
        /// Resets MatchDetails to its default value.
        /// </summary>
        /// <remarks>
        /// This method is intended to be used to ensure that the MatchDetails property will have its default value.
        /// </remarks>
        /// <returns>
        /// <c>this</c>.
        /// </returns>
        public LogRequestMatchModelBuilder WithoutMatchDetails()
        {
            // A reset leaves MatchDetails null rather than an empty list.
            return WithMatchDetails(() => null);
        }

        /// <summary>
        /// Create the LogRequestMatchModel instance.
        /// </summary>
        /// <returns>The created LogRequestMatchModel instance.</returns>
        public override LogRequestMatchModel Build()
        {
            // Only the first Build creates the model; later Builds return it unchanged apart from
            // what PostBuild does.
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<LogRequestMatchModel>(() => new LogRequestMatchModel
                {
                    TotalScore = _totalScore.Value,
                    TotalNumber = _totalNumber.Value,
                    IsPerfectMatch = _isPerfectMatch.Value,
                    AverageTotalScore = _averageTotalScore.Value,
                    MatchDetails = _matchDetails.Value
                });
            }

            PostBuild(Object.Value);
            return Object.Value;
        }

        /// <summary>
        /// The defaults for the value fields are 0.0, 0 and false, so a fresh builder yields zero
        /// scores and no perfect match.
        /// </summary>
        private Lazy<double> _totalScore = new Lazy<double>(() => default(double));
        private Lazy<int> _totalNumber = new Lazy<int>(() => 0);
        private Lazy<bool> _isPerfectMatch = new Lazy<bool>(() => default(bool));
        private Lazy<double> _averageTotalScore = new Lazy<double>(() => default(double));
        private Lazy<IList<object>> _matchDetails = new Lazy<IList<object>>(() => null);
        /// <summary>
        /// Returns the default values for the LogRequestMatchModel which can be used for example as default values in a parameter.
        /// </summary>
        /// <returns>A new LogRequestMatchModel instance.</returns>
        public static LogRequestMatchModel Default() => new LogRequestMatchModel();
    }
}
