using System;
using System.Collections.Generic;
using WireMock.Admin.Mappings;
using WireMock.Admin.Requests;
using WireMock.Types;
using WireMock.Util;
// ReSharper disable CheckNamespace
namespace FluentBuilder
{

    using System.CodeDom.Compiler;

    /// <summary>
    /// LogResponseModelBuilder
    /// </summary>
    [GeneratedCode("FluentBuilders", "1.5.5.0")]
    public class LogResponseModelBuilder : Builder<LogResponseModel>
    {
        /// <summary>
        /// With StatusCode member
        /// </summary>
        /// <param name="value">New value for the StatusCode member</param>
        public LogResponseModelBuilder WithStatusCode(object value)
        {
            return WithStatusCode(() => value);
        }

        /// <summary>
        /// With StatusCode member
        /// </summary>
        /// <param name="func">Function for creating a new value for the StatusCode member</param>
        public LogResponseModelBuilder WithStatusCode(Func<object> func)
        {
            _statusCode = new Lazy<object>(func);
            return this;
        }

        /// <summary>
        /// Without StatusCode member
        /// </summary>
        public LogResponseModelBuilder WithoutStatusCode()
        {
            return WithStatusCode(() => default(object));
        }

        /// <summary>
        /// With Headers member
        /// </summary>
        /// <param name="value">New value for the Headers member</param>
        public LogResponseModelBuilder WithHeaders(IDictionary<string, WireMockList<string>> value)
        {
            return WithHeaders(() => value);
        }

        /// <summary>
        /// With Headers member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Headers member</param>
        public LogResponseModelBuilder WithHeaders(Func<IDictionary<string, WireMockList<string>>> func)
        {
            _headers = new Lazy<IDictionary<string, WireMockList<string>>>(func);
            return this;
        }

        /// <summary>
        /// Without Headers member
        /// </summary>
        public LogResponseModelBuilder WithoutHeaders()
        {
            return WithHeaders(() => default(IDictionary<string, WireMockList<string>>));
        }

        /// <summary>
        /// With BodyDestination member
        /// </summary>
        /// <param name="value">New value for the BodyDestination member</param>
        public LogResponseModelBuilder WithBodyDestination(string value)
        {
            return WithBodyDestination(() => value);
        }

        /// <summary>
        /// With BodyDestination member
        /// </summary>
        /// <param name="func">Function for creating a new value for the BodyDestination member</param>
        public LogResponseModelBuilder WithBodyDestination(Func<string> func)
        {
            _bodyDestination = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without BodyDestination member
        /// </summary>
        public LogResponseModelBuilder WithoutBodyDestination()
        {
            return WithBodyDestination(() => default(string));
        }

        /// <summary>
        /// With Body member
        /// </summary>
        /// <param name="value">New value for the Body member</param>
        public LogResponseModelBuilder WithBody(string value)
        {
            return WithBody(() => value);
        }

        /// <summary>
        /// With Body member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Body member</param>
        public LogResponseModelBuilder WithBody(Func<string> func)
        {
            _body = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without Body member
        /// </summary>
        public LogResponseModelBuilder WithoutBody()
        {
            return WithBody(() => default(string));
        }

        /// <summary>
        /// With BodyAsJson member
        /// </summary>
        /// <param name="value">New value for the BodyAsJson member</param>
        public LogResponseModelBuilder WithBodyAsJson(object value)
        {
            return WithBodyAsJson(() => value);
        }

        /// <summary>
        /// With BodyAsJson member
        /// </summary>
        /// <param name="func">Function for creating a new value for the BodyAsJson member</param>
        public LogResponseModelBuilder WithBodyAsJson(Func<object> func)
        {
            _bodyAsJson = new Lazy<object>(func);
            return this;
        }

        /// <summary>
        /// Without BodyAsJson member
        /// </summary>
        public LogResponseModelBuilder WithoutBodyAsJson()
        {
            return WithBodyAsJson(() => default(object));
        }

        /// <summary>
        /// With BodyAsBytes member
        /// </summary>
        /// <param name="value">New value for the BodyAsBytes member</param>
        public LogResponseModelBuilder WithBodyAsBytes(byte[] value)
        {
            return WithBodyAsBytes(() => value);
        }

        /// <summary>
        /// With BodyAsBytes member
        /// </summary>
        /// <param name="func">Function for creating a new value for the BodyAsBytes member</param>
        public LogResponseModelBuilder WithBodyAsBytes(Func<byte[]> func)
        {
            _bodyAsBytes = new Lazy<byte[]>(func);
            return this;
        }

        /// <summary>
        /// Without BodyAsBytes member
        /// </summary>
        public LogResponseModelBuilder WithoutBodyAsBytes()
        {
            return WithBodyAsBytes(() => default(byte[]));
        }

        /// <summary>
        /// With BodyAsFile member
        /// </summary>
        /// <param name="value">New value for the BodyAsFile member</param>
        public LogResponseModelBuilder WithBodyAsFile(string value)
        {
            return WithBodyAsFile(() => value);
        }

        /// <summary>
        /// With BodyAsFile member
        /// </summary>
        /// <param name="func">Function for creating a new value for the BodyAsFile member</param>
        public LogResponseModelBuilder WithBodyAsFile(Func<string> func)
        {
            _bodyAsFile = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without BodyAsFile member
        /// </summary>
        public LogResponseModelBuilder WithoutBodyAsFile()
        {
            return WithBodyAsFile(() => default(string));
        }

        /// <summary>
        /// With BodyAsFileIsCached member
        /// </summary>
        /// <param name="value">New value for the BodyAsFileIsCached member</param>
        public LogResponseModelBuilder WithBodyAsFileIsCached(bool? value)
        {
            return WithBodyAsFileIsCached(() => value);
        }

        /// <summary>
        /// With BodyAsFileIsCached member
        /// </summary>
        /// <param name="func">Function for creating a new value for the BodyAsFileIsCached member</param>
        public LogResponseModelBuilder WithBodyAsFileIsCached(Func<bool?> func)
        {
            _bodyAsFileIsCached = new Lazy<bool?>(func);
            return this;
        }

        /// <summary>
        /// Without BodyAsFileIsCached member
        /// </summary>
        public LogResponseModelBuilder WithoutBodyAsFileIsCached()
        {
            return WithBodyAsFileIsCached(() => default(bool?));
        }

        /// <summary>
        /// With BodyOriginal member
        /// </summary>
        /// <param name="value">New value for the BodyOriginal member</param>
        public LogResponseModelBuilder WithBodyOriginal(string value)
        {
            return WithBodyOriginal(() => value);
        }

        /// <summary>
        /// With BodyOriginal member
        /// </summary>
        /// <param name="func">Function for creating a new value for the BodyOriginal member</param>
        public LogResponseModelBuilder WithBodyOriginal(Func<string> func)
        {
            _bodyOriginal = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without BodyOriginal member
        /// </summary>
        public LogResponseModelBuilder WithoutBodyOriginal()
        {
            return WithBodyOriginal(() => default(string));
        }

        /// <summary>
        /// With BodyEncoding member
        /// </summary>
        /// <param name="value">New value for the BodyEncoding member</param>
        public LogResponseModelBuilder WithBodyEncoding(EncodingModel value)
        {
            return WithBodyEncoding(() => value);
        }

        /// <summary>
        /// With BodyEncoding member
        /// </summary>
        /// <param name="func">Function for creating a new value for the BodyEncoding member</param>
        public LogResponseModelBuilder WithBodyEncoding(Func<EncodingModel> func)
        {
            _bodyEncoding = new Lazy<EncodingModel>(func);
            return this;
        }

        /// <summary>
        /// With BodyEncoding member
        /// </summary>
        /// <param name="action">Action for building a new value for the BodyEncoding member</param>
        public LogResponseModelBuilder WithBodyEncoding(Action<EncodingModelBuilder> action)
        {
            return WithBodyEncoding(() =>
            {
                EncodingModelBuilder builder = new EncodingModelBuilder();
                action(builder);
                return builder.Build();
            });
        }

        /// <summary>
        /// Without BodyEncoding member
        /// </summary>
        public LogResponseModelBuilder WithoutBodyEncoding()
        {
            return WithBodyEncoding(() => default(EncodingModel));
        }

        /// <summary>
        /// With DetectedBodyType member
        /// </summary>
        /// <param name="value">New value for the DetectedBodyType member</param>
        public LogResponseModelBuilder WithDetectedBodyType(BodyType value)
        {
            return WithDetectedBodyType(() => value);
        }

        /// <summary>
        /// With DetectedBodyType member
        /// </summary>
        /// <param name="func">Function for creating a new value for the DetectedBodyType member</param>
        public LogResponseModelBuilder WithDetectedBodyType(Func<BodyType> func)
        {
            _detectedBodyType = new Lazy<BodyType>(func);
            return this;
        }

        /// <summary>
        /// Without DetectedBodyType member
        /// </summary>
        public LogResponseModelBuilder WithoutDetectedBodyType()
        {
            return WithDetectedBodyType(() => BodyType.None);
        }

        /// <summary>
        /// With DetectedBodyTypeFromContentType member
        /// </summary>
        /// <param name="value">New value for the DetectedBodyTypeFromContentType member</param>
        public LogResponseModelBuilder WithDetectedBodyTypeFromContentType(BodyType value)
        {
            return WithDetectedBodyTypeFromContentType(() => value);
        }

        /// <summary>
        /// With DetectedBodyTypeFromContentType member
        /// </summary>
        /// <param name="func">Function for creating a new value for the DetectedBodyTypeFromContentType member</param>
        public LogResponseModelBuilder WithDetectedBodyTypeFromContentType(Func<BodyType> func)
        {
            _detectedBodyTypeFromContentType = new Lazy<BodyType>(func);
            return this;
        }

        /// <summary>
        /// Without DetectedBodyTypeFromContentType member
        /// </summary>
        public LogResponseModelBuilder WithoutDetectedBodyTypeFromContentType()
        {
            return WithDetectedBodyTypeFromContentType(() => BodyType.None);
        }

        /// <summary>
        /// With FaultType member
        /// </summary>
        /// <param name="value">New value for the FaultType member</param>
        public LogResponseModelBuilder WithFaultType(string value)
        {
            return WithFaultType(() => value);
        }

        /// <summary>
        /// With FaultType member
        /// </summary>
        /// <param name="func">Function for creating a new value for the FaultType member</param>
        public LogResponseModelBuilder WithFaultType(Func<string> func)
        {
            _faultType = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without FaultType member
        /// </summary>
        public LogResponseModelBuilder WithoutFaultType()
        {
            return WithFaultType(() => default(string));
        }

        /// <summary>
        /// With FaultPercentage member
        /// </summary>
        /// <param name="value">New value for the FaultPercentage member</param>
        public LogResponseModelBuilder WithFaultPercentage(double? value)
        {
            return WithFaultPercentage(() => value);
        }

        /// <summary>
        /// With FaultPercentage member
        /// </summary>
        /// <param name="func">Function for creating a new value for the FaultPercentage member</param>
        public LogResponseModelBuilder WithFaultPercentage(Func<double?> func)
        {
            _faultPercentage = new Lazy<double?>(func);
            return this;
        }

        /// <summary>
        /// Without FaultPercentage member
        /// </summary>
        public LogResponseModelBuilder WithoutFaultPercentage()
        {
            return WithFaultPercentage(() => default(double?));
        }

        /// <inheritdoc/>
        public override LogResponseModel Build()
        {
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<LogResponseModel>(() =>
                    new LogResponseModel
                    {
                        StatusCode = _statusCode.Value,
                        Headers = _headers.Value,
                        BodyDestination = _bodyDestination.Value,
                        Body = _body.Value,
                        BodyAsJson = _bodyAsJson.Value,
                        BodyAsBytes = _bodyAsBytes.Value,
                        BodyAsFile = _bodyAsFile.Value,
                        BodyAsFileIsCached = _bodyAsFileIsCached.Value,
                        BodyOriginal = _bodyOriginal.Value,
                        BodyEncoding = _bodyEncoding.Value,
                        DetectedBodyType = _detectedBodyType.Value,
                        DetectedBodyTypeFromContentType = _detectedBodyTypeFromContentType.Value,
                        FaultType = _faultType.Value,
                        FaultPercentage = _faultPercentage.Value
                    });
            }

            PostBuild(Object.Value);

            return Object.Value;
        }

        /// <summary>
        /// Creates a new builder with default values
        /// </summary>
        public static LogResponseModel Default()
        {
            return new LogResponseModel();
        }

        private Lazy<object> _statusCode = new Lazy<object>(() => default(object));
        private Lazy<IDictionary<string, WireMockList<string>>> _headers = new Lazy<IDictionary<string, WireMockList<string>>>(() => default(IDictionary<string, WireMockList<string>>));
        private Lazy<string> _bodyDestination = new Lazy<string>(() => default(string));
        private Lazy<string> _body = new Lazy<string>(() => default(string));
        private Lazy<object> _bodyAsJson = new Lazy<object>(() => default(object));
        private Lazy<byte[]> _bodyAsBytes = new Lazy<byte[]>(() => default(byte[]));
        private Lazy<string> _bodyAsFile = new Lazy<string>(() => default(string));
        private Lazy<bool?> _bodyAsFileIsCached = new Lazy<bool?>(() => default(bool?));
        private Lazy<string> _bodyOriginal = new Lazy<string>(() => default(string));
        private Lazy<EncodingModel> _bodyEncoding = new Lazy<EncodingModel>(() => default(EncodingModel));
        private Lazy<BodyType> _detectedBodyType = new Lazy<BodyType>(() => BodyType.None);
        private Lazy<BodyType> _detectedBodyTypeFromContentType = new Lazy<BodyType>(() => BodyType.None);
        private Lazy<string> _faultType = new Lazy<string>(() => default(string));
        private Lazy<double?> _faultPercentage = new Lazy<double?>(() => default(double?));
    }
}
