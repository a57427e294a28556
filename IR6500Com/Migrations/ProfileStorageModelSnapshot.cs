/*
 * Describes the full database model EF Core holds for the ProfileStorage context: the flat
 * Profiles table, plus the ExtendedProfiles table and its ExtendedProfilesStep child table. When a
 * new migration is added, EF Core compares this model with the current entity classes, and the
 * difference becomes that migration's Up and Down. Entities are named by string rather than by
 * type, so the description stays fixed even if the classes are renamed or changed. The
 * relationship between the extended tables is declared in its own block after all three entities.
 */
using IR6500Com;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace IR6500Com.Migrations
{
    [DbContext(typeof(ProfileStorage))]
    partial class ProfileStorageModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// The property, key, index and relationship calls below are the whole model. Editing them
        /// changes what the next migration treats as already present in the database.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records which EF Core release wrote this snapshot; it does not shape
            // any table.
            modelBuilder.HasAnnotation("ProductVersion", "9.0.0");

            // An extended profile stores only its key and a required Name; its steps are reached
            // through the Steps navigation declared in the last block.
            modelBuilder.Entity("IR6500Com.Entities.ExtendedProfile", b =>
                {
                    // Keys here are long, unlike the int key of Profile. Both map to SQLite
                    // INTEGER, and ValueGeneratedOnAdd leaves the value for the database to assign
                    // on insert.
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("ExtendedProfiles");
                });

            modelBuilder.Entity("IR6500Com.Entities.ExtendedProfileStep", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    // BedTemperature is the only string in this model without IsRequired, so its
                    // column accepts null, while Dwell, Name, Ramp and Temperature must be set on
                    // every step.
                    b.Property<string>("BedTemperature")
                        .HasColumnType("TEXT");

                    b.Property<string>("Dwell")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // This foreign key column links a step to its ExtendedProfile row; it is
                    // non-nullable, so a step cannot be saved without an owner.
                    b.Property<long>("ExtendedProfileId")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Ramp")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Temperature")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // WaitForBed is a bool stored as INTEGER 0 or 1, the same as EmergencyStop on
                    // Profile.
                    b.Property<bool>("WaitForBed")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    // The index on ExtendedProfileId speeds up finding all steps of one profile,
                    // and also the cascade delete that removes them.
                    b.HasIndex("ExtendedProfileId");

                    // The table name ExtendedProfilesStep is used exactly as written, so any raw
                    // SQL must match it.
                    b.ToTable("ExtendedProfilesStep");
                });

            // Profile has the same columns that InitialCreate creates, keyed by an int Id:
            // twenty-six required text settings, EmergencyStop and Name.
            modelBuilder.Entity("IR6500Com.Entities.Profile", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<bool>("EmergencyStop")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Hb")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("L1")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("L2")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("L3")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("L4")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("L5")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("L6")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("L7")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("L8")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("MaxDelta")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("R1")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("R2")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("R3")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("R4")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("R5")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("R6")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("R7")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("R8")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("T1")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("T2")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("T3")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("T4")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("T5")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("T6")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("T7")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("T8")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Profiles");
                });

            modelBuilder.Entity("IR6500Com.Entities.ExtendedProfileStep", b =>
                {
                    // Each step belongs to exactly one ExtendedProfile and is reachable both ways
                    // through the ExtendedProfile and Steps navigations. Cascade means deleting a
                    // profile row makes the database delete all of its steps too, so code that
                    // deletes a profile need not remove the steps first.
                    b.HasOne("IR6500Com.Entities.ExtendedProfile", "ExtendedProfile")
                        .WithMany("Steps")
                        .HasForeignKey("ExtendedProfileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
