/*
 * Builds a WireMock admin WebhookModel whose Request is given directly, by a func, or by
 * configuring a nested WebhookRequestModelBuilder, and is resolved at the first Build.
 */
using System;
using WireMock.Util;
using WireMock.Admin.Mappings;
using FluentBuilder;

namespace FluentBuilder
{
  public class WebhookModelBuilder : Builder < WireMock . Admin . Mappings . WebhookModel >
  { public WebhookModelBuilder WithRequest ( WebhookRequestModel value ) => WithRequest ( ( ) => value )
  ; public WebhookModelBuilder WithRequest ( Func < WebhookRequestModel > func )
  { _request = new Lazy < WebhookRequestModel > ( func )
  ; return this
  ; }

  /// <summary>
  /// The nested builder is created and its action run only when this builder's Build reads
  /// _request, so this happens at most once per stored Lazy.
  /// </summary>
  public WebhookModelBuilder WithRequest ( Action < WebhookRequestModelBuilder > action ) => WithRequest ( ( ) =>
  { var builder = new WebhookRequestModelBuilder ( )
  ; action ( builder )
  ; return builder . Build ( ) ; }
  )
  ; public WebhookModelBuilder WithoutRequest ( ) => WithRequest ( ( ) => default ( WebhookRequestModel ) )
  ; private Lazy < WebhookRequestModel > _request = new Lazy < WebhookRequestModel > ( ( ) => default ( WebhookRequestModel ) )
  ; public override WebhookModel Build ( )
  { if ( Object?.IsValueCreated != true ) Object = new Lazy < WebhookModel > ( ( ) => new WebhookModel
  { Request = _request . Value
  }
  )
  ; PostBuild ( Object . Value )
  ; return Object . Value
  ; }

  public static WebhookModel Default() => new WebhookModel();
  }
}
