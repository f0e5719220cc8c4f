/*
 * Builds a WireMock admin RequestModel from eight deferred properties: client IP, path and URL as
 * plain objects; methods, headers, cookies and params as collections; and a body. Each With call
 * swaps in a new Lazy for its property. Build reads them all into one RequestModel, caches it and
 * returns it again on later Build calls. The body can also be described through a nested
 * BodyModelBuilder, which is created and run only when the request is first built.
 */
using System;
using WireMock.Admin.Mappings;

namespace FluentBuilder
{
    public class RequestModelBuilder : Builder<RequestModel>
    {
        public RequestModelBuilder WithClientIP(object value)
        {
            return WithClientIP(() => value);
        }

        public RequestModelBuilder WithClientIP(Func<object> func)
        {
            _clientIP = new Lazy<object>(func);
            return this;
        }


        private Lazy<object> _clientIP = new Lazy<object>(() => default);
        public RequestModelBuilder WithoutClientIP()
        {
            return WithClientIP(() => null);
        }


        /// <summary>
        /// Path is typed as object, so any value is accepted and passed through unchanged to
        /// RequestModel.Path.
        /// </summary>
        public RequestModelBuilder WithPath(object value)
        {
            return WithPath(() => value);
        }

        public RequestModelBuilder WithPath(Func<object> func)
        {
            _path = new Lazy<object>(func);
            return this;
        }


        private Lazy<object> _path = new Lazy<object>(() => default);
        public RequestModelBuilder WithoutPath()
        {
            return WithPath(() => null);
        }


        public RequestModelBuilder WithUrl(object value)
        {
            return WithUrl(() => value);
        }

        public RequestModelBuilder WithUrl(Func<object> func)
        {
            _url = new Lazy<object>(func);
            return this;
        }


        private Lazy<object> _url = new Lazy<object>(() => default);
        public RequestModelBuilder WithoutUrl()
        {
            return WithUrl(() => null);
        }


        public RequestModelBuilder WithMethods(string[] value)
        {
            return WithMethods(() => value);
        }

        public RequestModelBuilder WithMethods(Func<string[]> func)
        {
            _methods = new Lazy<string[]>(func);
            return this;
        }


        private Lazy<string[]> _methods = new Lazy<string[]>(() => default);
        public RequestModelBuilder WithoutMethods()
        {
            return WithMethods(() => null);
        }


        /// <summary>
        /// The list is held by reference, so entries added to it before the first Build appear in
        /// the model's Headers.
        /// </summary>
        public RequestModelBuilder WithHeaders(System.Collections.Generic.IList<HeaderModel> value)
        {
            return WithHeaders(() => value);
        }

        public RequestModelBuilder WithHeaders(Func<System.Collections.Generic.IList<HeaderModel>> func)
        {
            _headers = new Lazy<System.Collections.Generic.IList<HeaderModel>>(func);
            return this;
        }


        private Lazy<System.Collections.Generic.IList<HeaderModel>> _headers = new Lazy<System.Collections.Generic.IList<HeaderModel>>(() => default);
        public RequestModelBuilder WithoutHeaders()
        {
            return WithHeaders(() => null);
        }


        public RequestModelBuilder WithCookies(System.Collections.Generic.IList<CookieModel> value)
        {
            return WithCookies(() => value);
        }

        public RequestModelBuilder WithCookies(Func<System.Collections.Generic.IList<CookieModel>> func)
        {
            _cookies = new Lazy<System.Collections.Generic.IList<CookieModel>>(func);
            return this;
        }


        private Lazy<System.Collections.Generic.IList<CookieModel>> _cookies = new Lazy<System.Collections.Generic.IList<CookieModel>>(() => default);
        public RequestModelBuilder WithoutCookies()
        {
            return WithCookies(() => null);
        }


        public RequestModelBuilder WithParams(System.Collections.Generic.IList<ParamModel> value)
        {
            return WithParams(() => value);
        }

        public RequestModelBuilder WithParams(Func<System.Collections.Generic.IList<ParamModel>> func)
        {
            _params = new Lazy<System.Collections.Generic.IList<ParamModel>>(func);
            return this;
        }


        private Lazy<System.Collections.Generic.IList<ParamModel>> _params = new Lazy<System.Collections.Generic.IList<ParamModel>>(() => default);
        public RequestModelBuilder WithoutParams()
        {
            return WithParams(() => null);
        }


        public RequestModelBuilder WithBody(BodyModel value)
        {
            return WithBody(() => value);
        }

        public RequestModelBuilder WithBody(Func<BodyModel> func)
        {
            _body = new Lazy<BodyModel>(func);
            return this;
        }

        /// <summary>
        /// The action does not run now: the lambda below creates a new BodyModelBuilder, applies
        /// the action and builds it only when Build first reads _body. If the action throws, Lazy
        /// stores that exception, and each later Build rethrows it, since a new Object lazy still
        /// reads the same _body.
        /// </summary>
        public RequestModelBuilder WithBody(Action<BodyModelBuilder> action)
        {
            return WithBody(() =>
            {
                var builder = new BodyModelBuilder();
                action(builder);
                return builder.Build();
            });
        }


        /// <summary>
        /// Initially null, so a request built without any WithBody call has no body.
        /// </summary>
        private Lazy<BodyModel> _body = new Lazy<BodyModel>(() => default);
        public RequestModelBuilder WithoutBody()
        {
            return WithBody(() => null);
        }


        public override RequestModel Build()
        {
            // The first Build sets up this Lazy; afterwards the created RequestModel is reused, so
            // WithUrl called after a Build has no effect on what Build returns.
            if (Object?.IsValueCreated != true)
            {
                Object = new Lazy<RequestModel>(() => new RequestModel
                {
                    ClientIP = _clientIP.Value,
                    Path = _path.Value,
                    Url = _url.Value,
                    Methods = _methods.Value,
                    Headers = _headers.Value,
                    Cookies = _cookies.Value,
                    Params = _params.Value,
                    Body = _body.Value
                });
            }

            // PostBuild gets the cached instance on every Build call, not just the first.
            PostBuild(Object.Value);
            return Object.Value;
        }

        /// <summary>
        /// Returns a fresh RequestModel unrelated to this builder's fields.
        /// </summary>
        public static RequestModel Default()
        {
            return new RequestModel();
        }
    }
}
