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
    /// LogRequestModelBuilder
    /// </summary>
    [GeneratedCode("FluentBuilders", "1.5.5.0")]
    public class LogRequestModelBuilder : Builder<LogRequestModel>
    {
        /// <summary>
        /// With ClientIP member
        /// </summary>
        /// <param name="value">New value for the ClientIP member</param>
        public LogRequestModelBuilder WithClientIP(string value)
        {
            return WithClientIP(() => value);
        }

        /// <summary>
        /// With ClientIP member
        /// </summary>
        /// <param name="func">Function for creating a new value for the ClientIP member</param>
        public LogRequestModelBuilder WithClientIP(Func<string> func)
        {
            _clientIP = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without ClientIP member
        /// </summary>
        public LogRequestModelBuilder WithoutClientIP()
        {
            return WithClientIP(() => default(string));
        }

        /// <summary>
        /// With DateTime member
        /// </summary>
        /// <param name="value">New value for the DateTime member</param>
        public LogRequestModelBuilder WithDateTime(DateTime value)
        {
            return WithDateTime(() => value);
        }

        /// <summary>
        /// With DateTime member
        /// </summary>
        /// <param name="func">Function for creating a new value for the DateTime member</param>
        public LogRequestModelBuilder WithDateTime(Func<DateTime> func)
        {
            _dateTime = new Lazy<DateTime>(func);
            return this;
        }

        /// <summary>
        /// Without DateTime member
        /// </summary>
        public LogRequestModelBuilder WithoutDateTime()
        {
            return WithDateTime(() => default(DateTime));
        }

        /// <summary>
        /// With Path member
        /// </summary>
        /// <param name="value">New value for the Path member</param>
        public LogRequestModelBuilder WithPath(string value)
        {
            return WithPath(() => value);
        }

        /// <summary>
        /// With Path member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Path member</param>
        public LogRequestModelBuilder WithPath(Func<string> func)
        {
            _path = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without Path member
        /// </summary>
        public LogRequestModelBuilder WithoutPath()
        {
            return WithPath(() => default(string));
        }

        /// <summary>
        /// With AbsolutePath member
        /// </summary>
        /// <param name="value">New value for the AbsolutePath member</param>
        public LogRequestModelBuilder WithAbsolutePath(string value)
        {
            return WithAbsolutePath(() => value);
        }

        /// <summary>
        /// With AbsolutePath member
        /// </summary>
        /// <param name="func">Function for creating a new value for the AbsolutePath member</param>
        public LogRequestModelBuilder WithAbsolutePath(Func<string> func)
        {
            _absolutePath = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without AbsolutePath member
        /// </summary>
        public LogRequestModelBuilder WithoutAbsolutePath()
        {
            return WithAbsolutePath(() => default(string));
        }

        /// <summary>
        /// With Url member
        /// </summary>
        /// <param name="value">New value for the Url member</param>
        public LogRequestModelBuilder WithUrl(string value)
        {
            return WithUrl(() => value);
        }

        /// <summary>
        /// With Url member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Url member</param>
        public LogRequestModelBuilder WithUrl(Func<string> func)
        {
            _url = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without Url member
        /// </summary>
        public LogRequestModelBuilder WithoutUrl()
        {
            return WithUrl(() => default(string));
        }

        /// <summary>
        /// With AbsoluteUrl member
        /// </summary>
        /// <param name="value">New value for the AbsoluteUrl member</param>
        public LogRequestModelBuilder WithAbsoluteUrl(string value)
        {
            return WithAbsoluteUrl(() => value);
        }

        /// <summary>
        /// With AbsoluteUrl member
        /// </summary>
        /// <param name="func">Function for creating a new value for the AbsoluteUrl member</param>
        public LogRequestModelBuilder WithAbsoluteUrl(Func<string> func)
        {
            _absoluteUrl = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without AbsoluteUrl member
        /// </summary>
        public LogRequestModelBuilder WithoutAbsoluteUrl()
        {
            return WithAbsoluteUrl(() => default(string));
        }

        /// <summary>
        /// With ProxyUrl member
        /// </summary>
        /// <param name="value">New value for the ProxyUrl member</param>
        public LogRequestModelBuilder WithProxyUrl(string value)
        {
            return WithProxyUrl(() => value);
        }

        /// <summary>
        /// With ProxyUrl member
        /// </summary>
        /// <param name="func">Function for creating a new value for the ProxyUrl member</param>
        public LogRequestModelBuilder WithProxyUrl(Func<string> func)
        {
            _proxyUrl = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without ProxyUrl member
        /// </summary>
        public LogRequestModelBuilder WithoutProxyUrl()
        {
            return WithProxyUrl(() => default(string));
        }

        /// <summary>
        /// With Query member
        /// </summary>
        /// <param name="value">New value for the Query member</param>
        public LogRequestModelBuilder WithQuery(IDictionary<string, WireMockList<string>> value)
        {
            return WithQuery(() => value);
        }

        /// <summary>
        /// With Query member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Query member</param>
        public LogRequestModelBuilder WithQuery(Func<IDictionary<string, WireMockList<string>>> func)
        {
            _query = new Lazy<IDictionary<string, WireMockList<string>>>(func);
            return this;
        }

        /// <summary>
        /// Without Query member
        /// </summary>
        public LogRequestModelBuilder WithoutQuery()
        {
            return WithQuery(() => default(IDictionary<string, WireMockList<string>>));
        }

        /// <summary>
        /// With Method member
        /// </summary>
        /// <param name="value">New value for the Method member</param>
        public LogRequestModelBuilder WithMethod(string value)
        {
            return WithMethod(() => value);
        }

        /// <summary>
        /// With Method member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Method member</param>
        public LogRequestModelBuilder WithMethod(Func<string> func)
        {
            _method = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without Method member
        /// </summary>
        public LogRequestModelBuilder WithoutMethod()
        {
            return WithMethod(() => default(string));
        }

        /// <summary>
        /// With Headers member
        /// </summary>
        /// <param name="value">New value for the Headers member</param>
        public LogRequestModelBuilder WithHeaders(IDictionary<string, WireMockList<string>> value)
        {
            return WithHeaders(() => value);
        }

        /// <summary>
        /// With Headers member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Headers member</param>
        public LogRequestModelBuilder WithHeaders(Func<IDictionary<string, WireMockList<string>>> func)
        {
            _headers = new Lazy<IDictionary<string, WireMockList<string>>>(func);
            return this;
        }

        /// <summary>
        /// Without Headers member
        /// </summary>
        public LogRequestModelBuilder WithoutHeaders()
        {
            return WithHeaders(() => default(IDictionary<string, WireMockList<string>>));
        }

        /// <summary>
        /// With Cookies member
        /// </summary>
        /// <param name="value">New value for the Cookies member</param>
        public LogRequestModelBuilder WithCookies(IDictionary<string, string> value)
        {
            return WithCookies(() => value);
        }

        /// <summary>
        /// With Cookies member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Cookies member</param>
        public LogRequestModelBuilder WithCookies(Func<IDictionary<string, string>> func)
        {
            _cookies = new Lazy<IDictionary<string, string>>(func);
            return this;
        }

        /// <summary>
        /// Without Cookies member
        /// </summary>
        public LogRequestModelBuilder WithoutCookies()
        {
            return WithCookies(() => default(IDictionary<string, string>));
        }

        /// <summary>
        /// With Body member
        /// </summary>
        /// <param name="value">New value for the Body member</param>
        public LogRequestModelBuilder WithBody(string value)
        {
            return WithBody(() => value);
        }

        /// <summary>
        /// With Body member
        /// </summary>
        /// <param name="func">Function for creating a new value for the Body member</param>
        public LogRequestModelBuilder WithBody(Func<string> func)
        {
            _body = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without Body member
        /// </summary>
        public LogRequestModelBuilder WithoutBody()
        {
            return WithBody(() => default(string));
        }

        /// <summary>
        /// With BodyAsJson member
        /// </summary>
        /// <param name="value">New value for the BodyAsJson member</param>
        public LogRequestModelBuilder WithBodyAsJson(object value)
        {
            return WithBodyAsJson(() => value);
        }

        /// <summary>
        /// With BodyAsJson member
        /// </summary>
        /// <param name="func">Function for creating a new value for the BodyAsJson member</param>
        public LogRequestModelBuilder WithBodyAsJson(Func<object> func)
        {
            _bodyAsJson = new Lazy<object>(func);
            return this;
        }

        /// <summary>
        /// Without BodyAsJson member
        /// </summary>
        public LogRequestModelBuilder WithoutBodyAsJson()
        {
            return WithBodyAsJson(() => default(object));
        }

        /// <summary>
        /// With BodyAsBytes member
        /// </summary>
        /// <param name="value">New value for the BodyAsBytes member</param>
        public LogRequestModelBuilder WithBodyAsBytes(byte[] value)
        {
            return WithBodyAsBytes(() => value);
        }

        /// <summary>
        /// With BodyAsBytes member
        /// </summary>
        /// <param name="func">Function for creating a new value for the BodyAsBytes member</param>
        public LogRequestModelBuilder WithBodyAsBytes(Func<byte[]> func)
        {
            _bodyAsBytes = new Lazy<byte[]>(func);
            return this;
        }

        /// <summary>
        /// Without BodyAsBytes member
        /// </summary>
        public LogRequestModelBuilder WithoutBodyAsBytes()
        {
            return WithBodyAsBytes(() => default(byte[]));
        }

        /// <summary>
        /// With BodyEncoding member
        /// </summary>
        /// <param name="value">New value for the BodyEncoding member</param>
        public LogRequestModelBuilder WithBodyEncoding(EncodingModel value)
        {
            return WithBodyEncoding(() => value);
        }

        /// <summary>
        /// With BodyEncoding member
        /// </summary>
        /// <param name="func">Function for creating a new value for the BodyEncoding member</param>
        public LogRequestModelBuilder WithBodyEncoding(Func<EncodingModel> func)
        {
            _bodyEncoding = new Lazy<EncodingModel>(func);
            return this;
        }

        /// <summary>
        /// With BodyEncoding member
        /// </summary>
        /// <param name="action">Action for building a new value for the BodyEncoding member</param>
        public LogRequestModelBuilder WithBodyEncoding(Action<EncodingModelBuilder> action)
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
        public LogRequestModelBuilder WithoutBodyEncoding()
        {
            return WithBodyEncoding(() => default(EncodingModel));
        }

        /// <summary>
        /// With DetectedBodyType member
        /// </summary>
        /// <param name="value">New value for the DetectedBodyType member</param>
        public LogRequestModelBuilder WithDetectedBodyType(string value)
        {
            return WithDetectedBodyType(() => value);
        }

        /// <summary>
        /// With DetectedBodyType member
        /// </summary>
        /// <param name="func">Function for creating a new value for the DetectedBodyType member</param>
        public LogRequestModelBuilder WithDetectedBodyType(Func<string> func)
        {
            _detectedBodyType = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without DetectedBodyType member
        /// </summary>
        public LogRequestModelBuilder WithoutDetectedBodyType()
        {
            return WithDetectedBodyType(() => default(string));
        }

        /// <summary>
        /// With DetectedBodyTypeFromContentType member
        /// </summary>
        /// <param name="value">New value for the DetectedBodyTypeFromContentType member</param>
        public LogRequestModelBuilder WithDetectedBodyTypeFromContentType(string value)
        {
            return WithDetectedBodyTypeFromContentType(() => value);
        }

        /// <summary>
        /// With DetectedBodyTypeFromContentType member
        /// </summary>
        /// <param name="func">Function for creating a new value for the DetectedBodyTypeFromContentType member</param>
        public LogRequestModelBuilder WithDetectedBodyTypeFromContentType(Func<string> func)
        {
            _detectedBodyTypeFromContentType = new Lazy<string>(func);
            return this;
        }

        /// <summary>
        /// Without DetectedBodyTypeFromContentType member
        /// </summary>
        public LogRequestModelBuilder WithoutDetectedBodyTypeFromContentType()
        {
            return WithDetectedBodyTypeFromContentType(() => default(string));
        }

        /// <inheritdoc/>
        public override LogRequestModel Build()
        {
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<LogRequestModel>(() =>
                    new LogRequestModel
                    {
                        ClientIP = _clientIP.Value,
                        DateTime = _dateTime.Value,
                        Path = _path.Value,
                        AbsolutePath = _absolutePath.Value,
                        Url = _url.Value,
                        AbsoluteUrl = _absoluteUrl.Value,
                        ProxyUrl = _proxyUrl.Value,
                        Query = _query.Value,
                        Method = _method.Value,
                        Headers = _headers.Value,
                        Cookies = _cookies.Value,
                        Body = _body.Value,
                        BodyAsJson = _bodyAsJson.Value,
                        BodyAsBytes = _bodyAsBytes.Value,
                        BodyEncoding = _bodyEncoding.Value,
                        DetectedBodyType = _detectedBodyType.Value,
                        DetectedBodyTypeFromContentType = _detectedBodyTypeFromContentType.Value
                    });
            }

            PostBuild(Object.Value);

            return Object.Value;
        }

        /// <summary>
        /// Creates a new builder with default values
        /// </summary>
        public static LogRequestModel Default()
        {
            return new LogRequestModel();
        }

        private Lazy<string> _clientIP = new Lazy<string>(() => default(string));
        private Lazy<DateTime> _dateTime = new Lazy<DateTime>(() => default(DateTime));
        private Lazy<string> _path = new Lazy<string>(() => default(string));
        private Lazy<string> _absolutePath = new Lazy<string>(() => default(string));
        private Lazy<string> _url = new Lazy<string>(() => default(string));
        private Lazy<string> _absoluteUrl = new Lazy<string>(() => default(string));
        private Lazy<string> _proxyUrl = new Lazy<string>(() => default(string));
        private Lazy<IDictionary<string, WireMockList<string>>> _query = new Lazy<IDictionary<string, WireMockList<string>>>(() => default(IDictionary<string, WireMockList<string>>));
        private Lazy<string> _method = new Lazy<string>(() => default(string));
        private Lazy<IDictionary<string, WireMockList<string>>> _headers = new Lazy<IDictionary<string, WireMockList<string>>>(() => default(IDictionary<string, WireMockList<string>>));
        private Lazy<IDictionary<string, string>> _cookies = new Lazy<IDictionary<string, string>>(() => default(IDictionary<string, string>));
        private Lazy<string> _body = new Lazy<string>(() => default(string));
        private Lazy<object> _bodyAsJson = new Lazy<object>(() => default(object));
        private Lazy<byte[]> _bodyAsBytes = new Lazy<byte[]>(() => default(byte[]));
        private Lazy<EncodingModel> _bodyEncoding = new Lazy<EncodingModel>(() => default(EncodingModel));
        private Lazy<string> _detectedBodyType = new Lazy<string>(() => default(string));
        private Lazy<string> _detectedBodyTypeFromContentType = new Lazy<string>(() => default(string));
    }
}
