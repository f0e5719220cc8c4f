/*
 * Builds a WireMock admin ResponseModel fluently. Each With method stores a deferred value for one
 * response property, each Without method resets that property to null, and Build reads all stored
 * values once to create the model. Nested models (encoding, fault, web proxy) can be given
 * directly, through a factory, or through a callback that configures a fresh child builder; that
 * child's Build runs inside the parent's Build. Setters may be called in any order and repeatedly,
 * and the last call for a property wins. Only calls made before the first Build affect the
 * returned instance, because Build caches the object it creates.
 */
using System;
using System.Collections.Generic;
using WireMock.Util;
using WireMock.Admin.Mappings;
using FluentBuilder;

namespace FluentBuilder
{
  /// <summary>
  /// Every property is held as a Lazy&lt;T&gt;. The value overloads wrap the argument in a closure,
  /// and the Func overloads store the Lazy directly, so a supplied func runs only when Build first
  /// reads it, and at most once per Lazy. Build replaces the base class's Object with a new Lazy
  /// only when Object is null or not yet evaluated. After a successful first Build, the same
  /// ResponseModel is returned again, and PostBuild is called on it on every Build call.
  /// </summary>
  public class ResponseModelBuilder : Builder < WireMock . Admin . Mappings . ResponseModel >
  { public ResponseModelBuilder WithStatusCode ( object value ) => WithStatusCode ( ( ) => value )
  ; public ResponseModelBuilder WithStatusCode ( Func < System . Object > func )
  { _statusCode = new Lazy < System . Object > ( func )
  ; return this
  ; }

  /// <summary>
  /// Resetting a property stores a Lazy that yields null, which matches the field's initial state,
  /// so WithoutStatusCode after WithStatusCode(404) makes Build leave StatusCode null.
  /// </summary>
  public ResponseModelBuilder WithoutStatusCode ( ) => WithStatusCode ( ( ) => default ( System . Object ) )
  ; public ResponseModelBuilder WithBodyDestination ( string value ) => WithBodyDestination ( ( ) => value )
  ; public ResponseModelBuilder WithBodyDestination ( Func < System . String > func )
  { _bodyDestination = new Lazy < System . String > ( func )
  ; return this
  ; }

  /// <summary>
  /// As with every setter, calling WithBodyDestination twice keeps only the second Lazy; the first
  /// func is discarded without ever running.
  /// </summary>
  public ResponseModelBuilder WithoutBodyDestination ( ) => WithBodyDestination ( ( ) => default ( System . String ) )
  ; public ResponseModelBuilder WithBody ( string value ) => WithBody ( ( ) => value )
  ; public ResponseModelBuilder WithBody ( Func < System . String > func )
  { _body = new Lazy < System . String > ( func )
  ; return this
  ; }

  /// <summary>
  /// The value overloads capture the argument in a closure, so Build assigns the same reference
  /// that was passed in; BodyAsJson is stored as given, with no serialization in this builder.
  /// </summary>
  public ResponseModelBuilder WithoutBody ( ) => WithBody ( ( ) => default ( System . String ) )
  ; public ResponseModelBuilder WithBodyAsJson ( object value ) => WithBodyAsJson ( ( ) => value )
  ; public ResponseModelBuilder WithBodyAsJson ( Func < System . Object > func )
  { _bodyAsJson = new Lazy < System . Object > ( func )
  ; return this
  ; }

  /// <summary>
  /// Nullable Boolean properties reset to null rather than false, so Without leaves the flag unset
  /// instead of turned off.
  /// </summary>
  public ResponseModelBuilder WithoutBodyAsJson ( ) => WithBodyAsJson ( ( ) => default ( System . Object ) )
  ; public ResponseModelBuilder WithBodyAsJsonIndented ( System . Nullable < System . Boolean > value ) => WithBodyAsJsonIndented ( ( ) => value )
  ; public ResponseModelBuilder WithBodyAsJsonIndented ( Func < System . Nullable < System . Boolean > > func )
  { _bodyAsJsonIndented = new Lazy < System . Nullable < System . Boolean > > ( func )
  ; return this
  ; }

  /// <summary>
  /// WithBodyAsBytes keeps the array reference itself, so later changes made to that array are
  /// visible through BodyAsBytes.
  /// </summary>
  public ResponseModelBuilder WithoutBodyAsJsonIndented ( ) => WithBodyAsJsonIndented ( ( ) => default ( System . Nullable < System . Boolean > ) )
  ; public ResponseModelBuilder WithBodyAsBytes ( byte [ ] value ) => WithBodyAsBytes ( ( ) => value )
  ; public ResponseModelBuilder WithBodyAsBytes ( Func < System . Byte [ ] > func )
  { _bodyAsBytes = new Lazy < System . Byte [ ] > ( func )
  ; return this
  ; }

  /// <summary>
  /// The body forms Body, BodyAsJson, BodyAsBytes and BodyAsFile are separate fields, and setting
  /// one does not clear the others, so every one that was set reaches the model together.
  /// </summary>
  public ResponseModelBuilder WithoutBodyAsBytes ( ) => WithBodyAsBytes ( ( ) => default ( System . Byte [ ] ) )
  ; public ResponseModelBuilder WithBodyAsFile ( string value ) => WithBodyAsFile ( ( ) => value )
  ; public ResponseModelBuilder WithBodyAsFile ( Func < System . String > func )
  { _bodyAsFile = new Lazy < System . String > ( func )
  ; return this
  ; }

  /// <summary>
  /// WithBodyAsFileIsCached and WithUseTransformerForBodyAsFile only store flags; this builder does
  /// not require BodyAsFile to be set before they are copied into the model.
  /// </summary>
  public ResponseModelBuilder WithoutBodyAsFile ( ) => WithBodyAsFile ( ( ) => default ( System . String ) )
  ; public ResponseModelBuilder WithBodyAsFileIsCached ( System . Nullable < System . Boolean > value ) => WithBodyAsFileIsCached ( ( ) => value )
  ; public ResponseModelBuilder WithBodyAsFileIsCached ( Func < System . Nullable < System . Boolean > > func )
  { _bodyAsFileIsCached = new Lazy < System . Nullable < System . Boolean > > ( func )
  ; return this
  ; }

  /// <summary>
  /// WithBodyEncoding has three forms: a ready EncodingModel, a func producing one, or an Action
  /// that configures a new EncodingModelBuilder. All three end in the same Lazy field.
  /// </summary>
  public ResponseModelBuilder WithoutBodyAsFileIsCached ( ) => WithBodyAsFileIsCached ( ( ) => default ( System . Nullable < System . Boolean > ) )
  ; public ResponseModelBuilder WithBodyEncoding ( EncodingModel value ) => WithBodyEncoding ( ( ) => value )
  ; public ResponseModelBuilder WithBodyEncoding ( Func < EncodingModel > func )
  { _bodyEncoding = new Lazy < EncodingModel > ( func )
  ; return this
  ; }

  /// <summary>
  /// The Action overload defers everything: the child builder is created, configured and built only
  /// when this builder's Build reads _bodyEncoding. The action therefore has no effect at call time
  /// and runs at most once per stored Lazy.
  /// </summary>
  public ResponseModelBuilder WithBodyEncoding ( Action < EncodingModelBuilder > action ) => WithBodyEncoding ( ( ) =>
  { var builder = new EncodingModelBuilder ( )
  ; action ( builder )
  ; return builder . Build ( ) ; }
  )
  ; public ResponseModelBuilder WithoutBodyEncoding ( ) => WithBodyEncoding ( ( ) => default ( EncodingModel ) )
  ; public ResponseModelBuilder WithUseTransformer ( System . Nullable < System . Boolean > value ) => WithUseTransformer ( ( ) => value )
  ; public ResponseModelBuilder WithUseTransformer ( Func < System . Nullable < System . Boolean > > func )
  { _useTransformer = new Lazy < System . Nullable < System . Boolean > > ( func )
  ; return this
  ; }

  /// <summary>
  /// If a supplied func throws, the default Lazy&lt;T&gt; mode caches that exception, so every
  /// later Build rethrows it until the property is set again. The outer Object Lazy is then not
  /// marked as created, so the next Build tries again to assemble the model.
  /// </summary>
  public ResponseModelBuilder WithoutUseTransformer ( ) => WithUseTransformer ( ( ) => default ( System . Nullable < System . Boolean > ) )
  ; public ResponseModelBuilder WithTransformerType ( string value ) => WithTransformerType ( ( ) => value )
  ; public ResponseModelBuilder WithTransformerType ( Func < System . String > func )
  { _transformerType = new Lazy < System . String > ( func )
  ; return this
  ; }

  public ResponseModelBuilder WithoutTransformerType ( ) => WithTransformerType ( ( ) => default ( System . String ) )
  ; public ResponseModelBuilder WithUseTransformerForBodyAsFile ( System . Nullable < System . Boolean > value ) => WithUseTransformerForBodyAsFile ( ( ) => value )
  ; public ResponseModelBuilder WithUseTransformerForBodyAsFile ( Func < System . Nullable < System . Boolean > > func )
  { _useTransformerForBodyAsFile = new Lazy < System . Nullable < System . Boolean > > ( func )
  ; return this
  ; }

  public ResponseModelBuilder WithoutUseTransformerForBodyAsFile ( ) => WithUseTransformerForBodyAsFile ( ( ) => default ( System . Nullable < System . Boolean > ) )
  ; public ResponseModelBuilder WithTransformerReplaceNodeOptions ( string value ) => WithTransformerReplaceNodeOptions ( ( ) => value )
  ; public ResponseModelBuilder WithTransformerReplaceNodeOptions ( Func < System . String > func )
  { _transformerReplaceNodeOptions = new Lazy < System . String > ( func )
  ; return this
  ; }

  /// <summary>
  /// TransformerReplaceNodeOptions is held as a plain string here and copied into the model
  /// unchanged.
  /// </summary>
  public ResponseModelBuilder WithoutTransformerReplaceNodeOptions ( ) => WithTransformerReplaceNodeOptions ( ( ) => default ( System . String ) )
  ; public ResponseModelBuilder WithHeaders ( System . Collections . Generic . IDictionary < System . String , System . Object > value ) => WithHeaders ( ( ) => value )
  ; public ResponseModelBuilder WithHeaders ( Func < System . Collections . Generic . IDictionary < System . String , System . Object > > func )
  { _headers = new Lazy < System . Collections . Generic . IDictionary < System . String , System . Object > > ( func )
  ; return this
  ; }

  /// <summary>
  /// WithHeaders keeps the dictionary reference, so entries added to it after the call but before
  /// the first Build still appear in Headers; Headers and HeadersRaw are set independently of each
  /// other.
  /// </summary>
  public ResponseModelBuilder WithoutHeaders ( ) => WithHeaders ( ( ) => default ( System . Collections . Generic . IDictionary < System . String , System . Object > ) )
  ; public ResponseModelBuilder WithHeadersRaw ( string value ) => WithHeadersRaw ( ( ) => value )
  ; public ResponseModelBuilder WithHeadersRaw ( Func < System . String > func )
  { _headersRaw = new Lazy < System . String > ( func )
  ; return this
  ; }

  /// <summary>
  /// Delay, MinimumRandomDelay and MaximumRandomDelay are nullable Int32 values, each copied
  /// unchanged into the model independently of the others.
  /// </summary>
  public ResponseModelBuilder WithoutHeadersRaw ( ) => WithHeadersRaw ( ( ) => default ( System . String ) )
  ; public ResponseModelBuilder WithDelay ( System . Nullable < System . Int32 > value ) => WithDelay ( ( ) => value )
  ; public ResponseModelBuilder WithDelay ( Func < System . Nullable < System . Int32 > > func )
  { _delay = new Lazy < System . Nullable < System . Int32 > > ( func )
  ; return this
  ; }

  /// <summary>
  /// After a successful Build, changing any setter has no effect on that builder's result, because
  /// Build sees Object already created and returns the cached instance.
  /// </summary>
  public ResponseModelBuilder WithoutDelay ( ) => WithDelay ( ( ) => default ( System . Nullable < System . Int32 > ) )
  ; public ResponseModelBuilder WithMinimumRandomDelay ( System . Nullable < System . Int32 > value ) => WithMinimumRandomDelay ( ( ) => value )
  ; public ResponseModelBuilder WithMinimumRandomDelay ( Func < System . Nullable < System . Int32 > > func )
  { _minimumRandomDelay = new Lazy < System . Nullable < System . Int32 > > ( func )
  ; return this
  ; }

  public ResponseModelBuilder WithoutMinimumRandomDelay ( ) => WithMinimumRandomDelay ( ( ) => default ( System . Nullable < System . Int32 > ) )
  ; public ResponseModelBuilder WithMaximumRandomDelay ( System . Nullable < System . Int32 > value ) => WithMaximumRandomDelay ( ( ) => value )
  ; public ResponseModelBuilder WithMaximumRandomDelay ( Func < System . Nullable < System . Int32 > > func )
  { _maximumRandomDelay = new Lazy < System . Nullable < System . Int32 > > ( func )
  ; return this
  ; }

  /// <summary>
  /// ProxyUrl and the certificate value are copied as strings; WithProxyUrl does not touch the
  /// separate WebProxy model.
  /// </summary>
  public ResponseModelBuilder WithoutMaximumRandomDelay ( ) => WithMaximumRandomDelay ( ( ) => default ( System . Nullable < System . Int32 > ) )
  ; public ResponseModelBuilder WithProxyUrl ( string value ) => WithProxyUrl ( ( ) => value )
  ; public ResponseModelBuilder WithProxyUrl ( Func < System . String > func )
  { _proxyUrl = new Lazy < System . String > ( func )
  ; return this
  ; }

  public ResponseModelBuilder WithoutProxyUrl ( ) => WithProxyUrl ( ( ) => default ( System . String ) )
  ; public ResponseModelBuilder WithX509Certificate2ThumbprintOrSubjectName ( string value ) => WithX509Certificate2ThumbprintOrSubjectName ( ( ) => value )
  ; public ResponseModelBuilder WithX509Certificate2ThumbprintOrSubjectName ( Func < System . String > func )
  { _x509Certificate2ThumbprintOrSubjectName = new Lazy < System . String > ( func )
  ; return this
  ; }

  public ResponseModelBuilder WithoutX509Certificate2ThumbprintOrSubjectName ( ) => WithX509Certificate2ThumbprintOrSubjectName ( ( ) => default ( System . String ) )
  ; public ResponseModelBuilder WithFault ( FaultModel value ) => WithFault ( ( ) => value )
  ; public ResponseModelBuilder WithFault ( Func < FaultModel > func )
  { _fault = new Lazy < FaultModel > ( func )
  ; return this
  ; }

  /// <summary>
  /// Like WithBodyEncoding(Action), this builds a FaultModel from a fresh FaultModelBuilder only
  /// during the parent's Build, so a null action surfaces as an exception then rather than here.
  /// </summary>
  public ResponseModelBuilder WithFault ( Action < FaultModelBuilder > action ) => WithFault ( ( ) =>
  { var builder = new FaultModelBuilder ( )
  ; action ( builder )
  ; return builder . Build ( ) ; }
  )
  ; public ResponseModelBuilder WithoutFault ( ) => WithFault ( ( ) => default ( FaultModel ) )
  ; public ResponseModelBuilder WithWebProxy ( WebProxyModel value ) => WithWebProxy ( ( ) => value )
  ; public ResponseModelBuilder WithWebProxy ( Func < WebProxyModel > func )
  { _webProxy = new Lazy < WebProxyModel > ( func )
  ; return this
  ; }

  /// <summary>
  /// The child WebProxyModelBuilder is local to the factory, so a caller cannot reach it after the
  /// action returns; an already built WebProxyModel can be passed through the WebProxyModel
  /// overload instead.
  /// </summary>
  public ResponseModelBuilder WithWebProxy ( Action < WebProxyModelBuilder > action ) => WithWebProxy ( ( ) =>
  { var builder = new WebProxyModelBuilder ( )
  ; action ( builder )
  ; return builder . Build ( ) ; }
  )
  ; public ResponseModelBuilder WithoutWebProxy ( ) => WithWebProxy ( ( ) => default ( WebProxyModel ) )
  ; private Lazy < System . Object > _statusCode = new Lazy < System . Object > ( ( ) => default ( System . Object ) )
  ; private Lazy < System . String > _bodyDestination = new Lazy < System . String > ( ( ) => default ( System . String ) )
  ; private Lazy < System . String > _body = new Lazy < System . String > ( ( ) => default ( System . String ) )
  ; private Lazy < System . Object > _bodyAsJson = new Lazy < System . Object > ( ( ) => default ( System . Object ) )
  ; private Lazy < System . Nullable < System . Boolean > > _bodyAsJsonIndented = new Lazy < System . Nullable < System . Boolean > > ( ( ) => default ( System . Nullable < System . Boolean > ) )
  ; private Lazy < System . Byte [ ] > _bodyAsBytes = new Lazy < System . Byte [ ] > ( ( ) => default ( System . Byte [ ] ) )
  ; private Lazy < System . String > _bodyAsFile = new Lazy < System . String > ( ( ) => default ( System . String ) )
  ; private Lazy < System . Nullable < System . Boolean > > _bodyAsFileIsCached = new Lazy < System . Nullable < System . Boolean > > ( ( ) => default ( System . Nullable < System . Boolean > ) )
  ; private Lazy < EncodingModel > _bodyEncoding = new Lazy < EncodingModel > ( ( ) => default ( EncodingModel ) )
  ; private Lazy < System . Nullable < System . Boolean > > _useTransformer = new Lazy < System . Nullable < System . Boolean > > ( ( ) => default ( System . Nullable < System . Boolean > ) )
  ; private Lazy < System . String > _transformerType = new Lazy < System . String > ( ( ) => default ( System . String ) )
  ; private Lazy < System . Nullable < System . Boolean > > _useTransformerForBodyAsFile = new Lazy < System . Nullable < System . Boolean > > ( ( ) => default ( System . Nullable < System . Boolean > ) )
  ; private Lazy < System . String > _transformerReplaceNodeOptions = new Lazy < System . String > ( ( ) => default ( System . String ) )
  ; private Lazy < System . Collections . Generic . IDictionary < System . String , System . Object > > _headers = new Lazy < System . Collections . Generic . IDictionary < System . String , System . Object > > ( ( ) => default ( System . Collections . Generic . IDictionary < System . String , System . Object > ) )
  ; private Lazy < System . String > _headersRaw = new Lazy < System . String > ( ( ) => default ( System . String ) )
  ; private Lazy < System . Nullable < System . Int32 > > _delay = new Lazy < System . Nullable < System . Int32 > > ( ( ) => default ( System . Nullable < System . Int32 > ) )
  ; private Lazy < System . Nullable < System . Int32 > > _minimumRandomDelay = new Lazy < System . Nullable < System . Int32 > > ( ( ) => default ( System . Nullable < System . Int32 > ) )
  ; private Lazy < System . Nullable < System . Int32 > > _maximumRandomDelay = new Lazy < System . Nullable < System . Int32 > > ( ( ) => default ( System . Nullable < System . Int32 > ) )
  ; private Lazy < System . String > _proxyUrl = new Lazy < System . String > ( ( ) => default ( System . String ) )
  ; private Lazy < System . String > _x509Certificate2ThumbprintOrSubjectName = new Lazy < System . String > ( ( ) => default ( System . String ) )
  ; private Lazy < FaultModel > _fault = new Lazy < FaultModel > ( ( ) => default ( FaultModel ) )
  ; private Lazy < WebProxyModel > _webProxy = new Lazy < WebProxyModel > ( ( ) => default ( WebProxyModel ) )
  ; public override ResponseModel Build ( )
  { if ( Object?.IsValueCreated != true ) Object = new Lazy < ResponseModel > ( ( ) => new ResponseModel
  { StatusCode = _statusCode . Value
  , BodyDestination = _bodyDestination . Value
  , Body = _body . Value
  , BodyAsJson = _bodyAsJson . Value
  , BodyAsJsonIndented = _bodyAsJsonIndented . Value
  , BodyAsBytes = _bodyAsBytes . Value
  , BodyAsFile = _bodyAsFile . Value
  , BodyAsFileIsCached = _bodyAsFileIsCached . Value
  , BodyEncoding = _bodyEncoding . Value
  , UseTransformer = _useTransformer . Value
  , TransformerType = _transformerType . Value
  , UseTransformerForBodyAsFile = _useTransformerForBodyAsFile . Value
  , TransformerReplaceNodeOptions = _transformerReplaceNodeOptions . Value
  , Headers = _headers . Value
  , HeadersRaw = _headersRaw . Value
  , Delay = _delay . Value
  , MinimumRandomDelay = _minimumRandomDelay . Value
  , MaximumRandomDelay = _maximumRandomDelay . Value
  , ProxyUrl = _proxyUrl . Value
  , X509Certificate2ThumbprintOrSubjectName = _x509Certificate2ThumbprintOrSubjectName . Value
  , Fault = _fault . Value
  , WebProxy = _webProxy . Value
  }
  )
  ; PostBuild ( Object . Value )
  ; return Object . Value
  ; }

  /// <summary>
  /// Default is static and ignores every stored field; it returns a new ResponseModel holding only
  /// the model's own defaults, without setting Object or calling PostBuild.
  /// </summary>
  public static ResponseModel Default() => new ResponseModel();
  }
}
