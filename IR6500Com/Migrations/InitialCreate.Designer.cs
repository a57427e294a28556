using IR6500Com;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace IR6500Com.Migrations
{
    [DbContext(typeof(ProfileStorage))]
    [Migration("20250103152138_InitialCreate")]
    partial class InitialCreate
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "9.0.0");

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
#pragma warning restore 612, 618
        }
    }
}
