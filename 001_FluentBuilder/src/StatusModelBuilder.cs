/*
 * Builds a WireMock admin StatusModel from a nullable Guid and a status string, each stored as a
 * deferred value and read once when Build first creates the model.
 */
using System;
using WireMock.Util;
using WireMock.Admin.Mappings;
using FluentBuilder;

namespace FluentBuilder
{
  public class StatusModelBuilder : Builder < WireMock . Admin . Mappings . StatusModel >
  { public StatusModelBuilder WithGuid ( System . Nullable < System . Guid > value ) => WithGuid ( ( ) => value )
  ; public StatusModelBuilder WithGuid ( Func < System . Nullable < System . Guid > > func )
  { _guid = new Lazy < System . Nullable < System . Guid > > ( func )
  ; return this
  ; }

  /// <summary>
  /// WithoutGuid stores a Lazy yielding null, which matches the initial state, so Build leaves Guid
  /// unset.
  /// </summary>
  public StatusModelBuilder WithoutGuid ( ) => WithGuid ( ( ) => default ( System . Nullable < System . Guid > ) )
  ; public StatusModelBuilder WithStatus ( string value ) => WithStatus ( ( ) => value )
  ; public StatusModelBuilder WithStatus ( Func < System . String > func )
  { _status = new Lazy < System . String > ( func )
  ; return this
  ; }

  public StatusModelBuilder WithoutStatus ( ) => WithStatus ( ( ) => default ( System . String ) )
  ; private Lazy < System . Nullable < System . Guid > > _guid = new Lazy < System . Nullable < System . Guid > > ( ( ) => default ( System . Nullable < System . Guid > ) )
  ; private Lazy < System . String > _status = new Lazy < System . String > ( ( ) => default ( System . String ) )
  ; public override StatusModel Build ( )
  { if ( Object?.IsValueCreated != true ) Object = new Lazy < StatusModel > ( ( ) => new StatusModel
  { Guid = _guid . Value
  , Status = _status . Value
  }
  )
  ; PostBuild ( Object . Value )
  ; return Object . Value
  ; }

  /// <summary>
  /// Default returns a new StatusModel without using stored values, Object or PostBuild, whereas
  /// repeated Build calls return one cached instance.
  /// </summary>
  public static StatusModel Default() => new StatusModel();
  }
}
