/*
 * Builds a WireMock admin UrlModel holding one array of MatcherModel values, read lazily at the
 * first Build and cached after that.
 */
using System;
using WireMock.Util;
using WireMock.Admin.Mappings;
using FluentBuilder;

namespace FluentBuilder
{
  public class UrlModelBuilder : Builder < WireMock . Admin . Mappings . UrlModel >
  { public UrlModelBuilder WithMatchers ( MatcherModel [ ] value ) => WithMatchers ( ( ) => value )
  ; public UrlModelBuilder WithMatchers ( Func < MatcherModel [ ] > func )
  { _matchers = new Lazy < MatcherModel [ ] > ( func )
  ; return this
  ; }

  /// <summary>
  /// The array reference is stored as given, so an empty array yields empty Matchers, while
  /// WithoutMatchers yields null.
  /// </summary>
  public UrlModelBuilder WithoutMatchers ( ) => WithMatchers ( ( ) => default ( MatcherModel [ ] ) )
  ; private Lazy < MatcherModel [ ] > _matchers = new Lazy < MatcherModel [ ] > ( ( ) => default ( MatcherModel [ ] ) )
  ; public override UrlModel Build ( )
  { if ( Object?.IsValueCreated != true ) Object = new Lazy < UrlModel > ( ( ) => new UrlModel
  { Matchers = _matchers . Value
  }
  )
  ; PostBuild ( Object . Value )
  ; return Object . Value
  ; }

  public static UrlModel Default() => new UrlModel();
  }
}
