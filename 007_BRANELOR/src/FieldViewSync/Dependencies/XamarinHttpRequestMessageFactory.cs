/*
 * Creates request messages backed by System.Net.Http for the sync layer's HTTP abstraction.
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
