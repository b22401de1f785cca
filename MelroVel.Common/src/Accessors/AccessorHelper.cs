using System;
using System.Globalization;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.ServiceReference;

namespace MelroVel.Common.Accessors
{
    /// <summary>
    /// Provides useful methods for conversions between types.
    /// </summary>
    public static class AccessorHelper
    {
        /// <summary>
        /// The "hh" and "tt" give a 12-hour clock with an AM/PM marker, so 14:05:09 on 3 March 2011
        /// becomes "03/03/2011 02:05:09 PM"; the receiving side must parse this same pattern.
        /// </summary>
        private const string DateFormat = "MM/dd/yyyy hh:mm:ss tt";

        /// <summary>
        /// Converts a date to a string representation with the standard.
        /// </summary>
        /// <param name="dateToConvert">The date to convert.</param>
        /// <returns>The string representation of a date.</returns>
        public static string ConvertDate(DateTime dateToConvert)
        {
            // Change the UtcKind of the date passed in parameter to UTC.
            dateToConvert = ChangeToUtcKind(dateToConvert);

            // InvariantCulture keeps the slashes, colons and AM/PM marker fixed whatever the
            // machine culture is, so the string does not change from one client to another.
            return dateToConvert.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a nullable date to a simple date.
        /// </summary>
        /// <param name="dateTime">The nullable date time to convert.</param>
        /// <returns>The right simple date time.</returns>
        public static DateTime ConvertDate(DateTime? dateTime)
        {
            // Check if null.
            if (dateTime == null)
            {
                // Return minimum date.
                return new DateTime(0, DateTimeKind.Utc);
            }

            // Cast DateTime to UTC.
            return dateTime.Value.ToUniversalTime();
        }

        /// <summary>
        /// Changes the kind of a dtae UTC.
        /// </summary>
        /// <param name="dateToConvert">The date to convert.</param>
        /// <returns>The date with UTC kind.</returns>
        public static DateTime ChangeToUtcKind(DateTime dateToConvert)
        {
            // Create date only if UTC kind is not specified.
            if (dateToConvert.Kind != DateTimeKind.Utc)
            {
                // This relabels the wall-clock fields as UTC without shifting them, so a Local
                // 10:00 stays 10:00 and is not converted. Ticks below one millisecond are dropped.
                dateToConvert = new DateTime(dateToConvert.Year, dateToConvert.Month, dateToConvert.Day, dateToConvert.Hour, dateToConvert.Minute, dateToConvert.Second, dateToConvert.Millisecond, DateTimeKind.Utc);
            }
            // Dates that are already UTC come back unchanged, ticks included.
            return dateToConvert;
        }

        /// <summary>
        /// Create a <see cref="Saddle"/> with the web service client data.
        /// </summary>
        /// <param name="webServiceClient">The web service client instance.</param>
        /// <param name="saddleId">The saddle id to load.</param>
        /// <returns>The saddle.</returns>
        public static Saddle LoadSaddle(MelroVelServicesPortTypeClient webServiceClient, long saddleId)
        {
            // Retrieve the saddle.
            SaddleResponse serverSaddle = webServiceClient.getSaddleById(saddleId);

            // Check if null.
            if (serverSaddle == null)
            {
                // A missing saddle gives null rather than an exception, so callers must check the
                // result.
                return null;
            }

            // Create saddle.
            return CreateSaddle(serverSaddle);
        }

        /// <summary>
        /// Create a <see cref="Saddle"/> with a given <see cref="SaddleResponse"/>.
        /// </summary>
        /// <param name="saddleResponse">The saddle response.</param>
        /// <returns>The saddle.</returns>
        public static Saddle CreateSaddle(SaddleResponse saddleResponse)
        {
            // Parse the value.
            return new Saddle()
            {
                ServerId = saddleResponse.a01_saddleId,
                Name = saddleResponse.a02_name,
                Thickness = saddleResponse.a03_thickness,
                ClampToNose = saddleResponse.a04_clampToNose,
                ImagePath = saddleResponse.a05_imagePath,
                IsCustom = saddleResponse.a06_isCustom,
                IsDisplayed = saddleResponse.a07_isDisplayed,
                IsHidden = saddleResponse.a08_isHidden
            };
        }

        /// <summary>
        /// Create a <see cref="Handlebar"/> with the web service client data.
        /// </summary>
        /// <param name="webServiceClient">The web service client instance.</param>
        /// <param name="handlebarId">The handlebar id to load.</param>
        /// <returns>The handlebar.</returns>
        public static Handlebar LoadHandlebar(MelroVelServicesPortTypeClient webServiceClient, long handlebarId)
        {
            // Retrieve the handlebar.
            HandlebarResponse serverHandlebar = webServiceClient.getHandlebarById(handlebarId);

            // Check if null.
            if (serverHandlebar == null)
            {
                // A missing handlebar gives null rather than an exception, so callers must check
                // the result.
                return null;
            }

            // Create handlebar.
            return CreateHandlebar(serverHandlebar);
        }

        /// <summary>
        /// Create poly <see cref="Handlebar"/> depending on the type.
        /// </summary>
        /// <param name="handlebarResponse">The handlebar response.</param>
        /// <returns>The handlebar created.</returns>
        public static Handlebar CreateHandlebar(HandlebarResponse handlebarResponse)
        {
            // Retrieve type.
            HandlebarType type = (HandlebarType)handlebarResponse.a03_type;

            // Determine the object to create.
            Handlebar result = null;
            // The type code picks the subclass, and only the fields of that subclass are read from
            // the response. A Mountain bar reuses the course width field for its width.
            switch (type)
            {
                case HandlebarType.RoadOrCyclocross:
                    result = new CourseBar() { Width = handlebarResponse.a04_courseWidth };
                    break;
                case HandlebarType.TriathlonOrTimeTrial:
                    result = new AeroBar()
                    {
                        PadReach = handlebarResponse.a05_aeroPadReach,
                        PadStack = handlebarResponse.a06_aeroPadStack,
                        Extension = handlebarResponse.a07_aeroExtension,
                        MountType = (MountType)handlebarResponse.a08_aeroMountType
                    };
                    break;
                case HandlebarType.MountainOrRecreation:
                    result = new MountainBar() { Width = handlebarResponse.a04_courseWidth, Angle = handlebarResponse.a09_mountainAngle };
                    break;
            }

            // A type code outside the three cases leaves result null, so the shared fields are
            // skipped and the caller gets null.
            if (result != null)
            {
                result.ServerId = handlebarResponse.a01_handlebarId;
                result.Name = handlebarResponse.a02_name;
                result.Type = type;
                result.TitleDescription = handlebarResponse.a10_titleDescription;
                result.Description = handlebarResponse.a11_description;
                result.ImagePath = handlebarResponse.a12_imagePath;
                result.DetailImagePath = handlebarResponse.a13_detailImagePath;
                result.IsCustom = handlebarResponse.a14_isCustom;
                result.IsDisplayed = handlebarResponse.a15_isDisplayed;
                result.IsHidden = handlebarResponse.a16_isHidden;
            }

            return result;
        }

        /// <summary>
        /// Create a <see cref="SaddleRequest"/> with the saddle.
        /// </summary>
        /// <param name="saddle">The saddle to parse.</param>
        /// <returns>The saddle request.</returns>
        public static SaddleRequest ToSaddleRequest(Saddle saddle)
        {
            // Numbers use InvariantCulture so decimals are always written with a dot. The booleans
            // use bool.ToString, which gives "True" or "False".
            return new SaddleRequest()
            {
                a01_saddleId = saddle.ServerId.ToString(CultureInfo.InvariantCulture),
                a02_name = saddle.Name,
                a03_thickness = saddle.Thickness.ToString(CultureInfo.InvariantCulture),
                a04_clampToNose = saddle.ClampToNose.ToString(CultureInfo.InvariantCulture),
                a05_imagePath = saddle.ImagePath,
                a06_isCustom = saddle.IsCustom.ToString(),
                a07_isDisplayed = saddle.IsDisplayed.ToString(),
                a08_isHidden = saddle.IsHidden.ToString()
            };
        }

        /// <summary>
        /// Create an handlebar request with the handlebar.
        /// </summary>
        /// <param name="handlebar">The handlebar to parse.</param>
        /// <returns>The handlebar request.</returns>
        public static HandlebarRequest ToHandleBarRequest(Handlebar handlebar)
        {
            // Create the request.
            HandlebarRequest result = new HandlebarRequest()
            {
                a01_handlebarId = handlebar.ServerId.ToString(CultureInfo.InvariantCulture),
                a02_name = handlebar.Name,
                a03_type = ((int)(handlebar.Type)).ToString(CultureInfo.InvariantCulture),
                a10_titleDescription = handlebar.TitleDescription,
                a11_description = handlebar.Description,
                a12_imagePath = handlebar.ImagePath,
                a13_detailImagePath = handlebar.DetailImagePath,
                a14_isCustom = handlebar.IsCustom.ToString(),
                a15_isDisplayed = handlebar.IsDisplayed.ToString(),
                a16_isHidden = handlebar.IsHidden.ToString()
            };

            // Specific firstly CourseBar or CycloCross.
            CourseBar courseBar = handlebar as CourseBar;
            // The three checks are independent, so a subclass that derives from more than one of
            // these types would have all the matching fields filled.
            if (courseBar != null)
            {
                result.a04_courseWidth = courseBar.Width.ToString(CultureInfo.InvariantCulture);
            }

            // Specific secondly AeroBar, TriathlonBar or TimeTrialBar.
            AeroBar aeroBar = handlebar as AeroBar;
            if (aeroBar != null)
            {
                result.a05_aeroPadReach = aeroBar.PadReach.ToString(CultureInfo.InvariantCulture);
                result.a06_aeroPadStack = aeroBar.PadStack.ToString(CultureInfo.InvariantCulture);
                result.a07_aeroExtension = aeroBar.Extension;
                // The mount type goes out as its integer value, the same value CreateHandlebar
                // casts back to MountType.
                result.a08_aeroMountType = ((int)aeroBar.MountType).ToString(CultureInfo.InvariantCulture);
            }

            // Specific thirdly MountainBar, MountainOrRecreation.
            MountainBar mountainBar = handlebar as MountainBar;
            if (mountainBar != null)
            {
                // Mountain bars write their width into the course width field, which matches how
                // CreateHandlebar reads it back.
                result.a04_courseWidth = mountainBar.Width.ToString(CultureInfo.InvariantCulture);
                result.a09_mountainAngle = mountainBar.Angle.ToString(CultureInfo.InvariantCulture);
            }

            return result;
        }
    }
}
