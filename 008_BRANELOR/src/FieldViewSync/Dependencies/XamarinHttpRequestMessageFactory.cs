/*
 * Turns an HTTP method and URI into a new XamarinHttpRequestMessage on every call, exposed through
 * IHttpRequestMessageFactory.
 */
using System;
using FieldViewSync.Net;

namespace FieldViewSync.Dependencies
{
    public class XamarinHttpRequestMessageFactory : IHttpRequestMessageFactory
    {
        public IHttpRequestMessage Create(HttpMethod method, Uri uri)
        {
            return new XamarinHttpRequestMessage(method, uri);
        }
    }
}
