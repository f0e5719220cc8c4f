/*
 * Builds one mapping for a user lookup with the fluent builders and prints it as indented JSON.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using FluentBuilder;

// Parts are given in two ways: the path and the header as models built on the spot, and the
// request, body, response and webhook as lambdas that configure a nested builder.
var mapping = new MappingModelBuilder()
    .WithTitle("Get a user")
    .WithPriority(1)
    .WithRequest(request => request
        .WithMethods(new[] { "GET", "HEAD" })
        .WithPath(new PathModelBuilder()
            .WithMatchers(new[] { new MatcherModelBuilder().WithName("WildcardMatcher").WithPattern("/users/*").Build() })
            .Build())
        .WithHeaders(new[]
        {
            new HeaderModelBuilder()
                .WithName("Accept")
                .WithMatchers(new[] { new MatcherModelBuilder().WithName("ExactMatcher").WithPattern("application/json").Build() })
                .Build()
        })
        .WithBody(body => body
            .WithMatchers(new[] { new MatcherModelBuilder().WithName("JsonPathMatcher").WithPattern("$.active").Build() })))
    .WithResponse(response => response
        .WithStatusCode(200)
        .WithBody("Hello, Ada")
        .WithHeaders(new Dictionary<string, object> { ["Content-Type"] = "text/plain" })
        .WithDelay(100))
    .WithWebhook(webhook => webhook
        .WithRequest(request => request
            .WithUrl("http://localhost:9090/callback")
            .WithMethod("POST")
            .WithBody("user fetched")))
    .Build();

// WhenWritingNull leaves out every property whose value is null, so the null fields are skipped in
// the printout.
var options = new JsonSerializerOptions { WriteIndented = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };
// Object-typed properties such as Request.Path and StatusCode are written by their runtime type,
// so the PathModel's matchers appear in full.
Console.WriteLine(JsonSerializer.Serialize(mapping, options));
