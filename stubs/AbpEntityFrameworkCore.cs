// Stand-in for ABP's EF Core packages, which are not served here: only the members this project calls.
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Volo.Abp.EntityFrameworkCore;

public abstract class AbpDbContext<TDbContext>(DbContextOptions<TDbContext> options) : DbContext(options)
    where TDbContext : DbContext;

public class AbpDbContextOptions
{
    internal Action<DbContextOptionsBuilder, string> Configurer { get; private set; }

    public void Configure(Action<DbContextOptionsBuilder, string> configurer) => Configurer = configurer;

    public void UseSqlServer() => Configure((builder, connectionString) => builder.UseSqlServer(connectionString));
}

public static class AbpDbContextServiceCollectionExtensions
{
    public static IServiceCollection AddAbpDbContext<TDbContext>(this IServiceCollection services)
        where TDbContext : DbContext
    {
        // This stub always reads the connection string named Default, unlike ABP, which resolves
        // the name from the context's ConnectionStringName attribute.
        return services.AddDbContext<TDbContext>(
            (provider, builder) => provider.GetRequiredService<IOptions<AbpDbContextOptions>>().Value.Configurer(
                builder, provider.GetRequiredService<IConfiguration>().GetConnectionString("Default")),
            ServiceLifetime.Transient);
    }
}
