/*
 * Builds a WireMock TimeSettingsModel whose Start, End and TTL are kept as Lazy values and read
 * only when Build first creates the model. Later Build calls return that same instance and call
 * PostBuild again, so setters called after the first Build no longer change the result.
 */
using System;
using WireMock.Util;
using WireMock.Models;
using FluentBuilder;

namespace FluentBuilder
{
  public class TimeSettingsModelBuilder : Builder < WireMock . Models . TimeSettingsModel >
  { public TimeSettingsModelBuilder WithStart ( System . Nullable < System . DateTime > value ) => WithStart ( ( ) => value )
  ; public TimeSettingsModelBuilder WithStart ( Func < System . Nullable < System . DateTime > > func )
  { _start = new Lazy < System . Nullable < System . DateTime > > ( func )
  ; return this
  ; }

  /// <summary>
  /// Start and End are nullable DateTime values passed through unchanged, each set independently of
  /// the other and of TTL.
  /// </summary>
  public TimeSettingsModelBuilder WithoutStart ( ) => WithStart ( ( ) => default ( System . Nullable < System . DateTime > ) )
  ; public TimeSettingsModelBuilder WithEnd ( System . Nullable < System . DateTime > value ) => WithEnd ( ( ) => value )
  ; public TimeSettingsModelBuilder WithEnd ( Func < System . Nullable < System . DateTime > > func )
  { _end = new Lazy < System . Nullable < System . DateTime > > ( func )
  ; return this
  ; }

  public TimeSettingsModelBuilder WithoutEnd ( ) => WithEnd ( ( ) => default ( System . Nullable < System . DateTime > ) )
  ; public TimeSettingsModelBuilder WithTTL ( System . Nullable < System . Int32 > value ) => WithTTL ( ( ) => value )
  ; public TimeSettingsModelBuilder WithTTL ( Func < System . Nullable < System . Int32 > > func )
  { _tTL = new Lazy < System . Nullable < System . Int32 > > ( func )
  ; return this
  ; }

  /// <summary>
  /// WithTTL and WithoutTTL write the field _tTL: WithTTL(30) makes Build set TTL to 30, and
  /// WithoutTTL makes it null.
  /// </summary>
  public TimeSettingsModelBuilder WithoutTTL ( ) => WithTTL ( ( ) => default ( System . Nullable < System . Int32 > ) )
  ; private Lazy < System . Nullable < System . DateTime > > _start = new Lazy < System . Nullable < System . DateTime > > ( ( ) => default ( System . Nullable < System . DateTime > ) )
  ; private Lazy < System . Nullable < System . DateTime > > _end = new Lazy < System . Nullable < System . DateTime > > ( ( ) => default ( System . Nullable < System . DateTime > ) )
  ; private Lazy < System . Nullable < System . Int32 > > _tTL = new Lazy < System . Nullable < System . Int32 > > ( ( ) => default ( System . Nullable < System . Int32 > ) )
  ; public override TimeSettingsModel Build ( )
  { if ( Object?.IsValueCreated != true ) Object = new Lazy < TimeSettingsModel > ( ( ) => new TimeSettingsModel
  { Start = _start . Value
  , End = _end . Value
  , TTL = _tTL . Value
  }
  )
  ; PostBuild ( Object . Value )
  ; return Object . Value
  ; }

  /// <summary>
  /// Default returns a new TimeSettingsModel and leaves the builder's state untouched.
  /// </summary>
  public static TimeSettingsModel Default() => new TimeSettingsModel();
  }
}
