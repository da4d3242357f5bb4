/*
 * Builds an AutoMapper configuration from ApiProfile and validates it before returning it.
 */
using AutoMapper;
using SyraRia.Applications.Profiles;
using System;

namespace SyraRia.Applications.Profiler
{
    public static class ProfilerConfig
    {
        public static MapperConfiguration Initialize()
        {
            MapperConfiguration mapperConfiguration = new MapperConfiguration(config =>
            {
                // With this set, a null source collection maps to null instead of an empty
                // collection.
                config.AllowNullCollections = true;
                config.AddProfile<ApiProfile>();
            });
            try
            {
                // Throws when a mapped destination member has no matching source.
                mapperConfiguration.AssertConfigurationIsValid();
            }
            catch (Exception)
            {
                throw;
            }
            return mapperConfiguration;
        }
    }
}
