/*
 * Stores profiles through Entity Framework Core in a SQLite file named profiles.dat in the
 * application's base directory. The constructor sets dbPath before EnsureCreated, which configures
 * the context through OnConfiguring and needs that path.
 */
using IR6500Com.Entities;
using Microsoft.EntityFrameworkCore;

namespace IR6500Com;

public class ProfileStorage : DbContext
{
    private string dbPath;

    public DbSet<Profile> Profiles { get; set; }
    public DbSet<ExtendedProfile> ExtendedProfiles { get; set; }
    public DbSet<ExtendedProfileStep> ExtendedProfilesStep { get; set; }

    public ProfileStorage()
    {
        this.dbPath = System.IO.Path.Join(AppDomain.CurrentDomain.BaseDirectory, "profiles.dat");
        // A new file gets its schema from the model; Migrate() cannot apply NullableBedTemperature
        // on SQLite here.
        this.Database.EnsureCreated();
    }

    public void StoreProfile(Profile profile)
    {
        // Add only tracks the profile. SaveChanges writes it at once, and a failed write surfaces
        // as an exception.
        base.Add<Profile>(profile);
        base.SaveChanges();
    }

    public void StoreProfile(ExtendedProfile profile)
    {
        base.Add<ExtendedProfile>(profile);
        base.SaveChanges();
    }

    public Profile FetchProfile(string name)
    {
        // First throws InvalidOperationException when no profile has the name, so ProfileExists
        // can be checked beforehand.
        return this.Profiles.Where(profile => profile.Name == name).First();
    }

    public List<Profile> FetchAllProfiles()
    {
        return this.Profiles.ToList();
    }

    public bool ExtendedProfileExists(string name)
    {
        return this.ExtendedProfiles.Where(ep => ep.Name == name).Any();
    }

    public IR6500Com.Entities.ExtendedProfile FetchExtendedProfile(string name)
    {
        // Include loads the Steps collection in the same query, so the returned profile carries
        // its steps.
        return this.ExtendedProfiles.Where(ep => ep.Name == name).Include(e => e.Steps).First();
    }

    public bool ProfileExists(string name)
    {
        var count = this.Profiles.Where(p => p.Name == name).Count();
        if (count == 0)
            return false;

        return true;
    }

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        optionsBuilder.UseSqlite($"Data Source={this.dbPath}");
    }

}
