/*
 * Converts WebCam service data types and PhysicalModel geometry types between their proxy form and
 * their service-side form, with one static method for each direction of each type. The static
 * constructor calls Register, which gives TransformBase a proxy-to-service method for each proxy
 * type through AddProxyTransform and the reverse method for each service type through
 * AddSourceTransform. Each method casts its object argument to the source type, creates a new
 * target, assigns plain fields directly and calls other methods here for nested objects: service
 * state to WebCam to CameraInstance to Format, and WebCam or WebCamState to Pose, Vector3,
 * Quaternion and Vector2. Lists are rebuilt element by element into new lists. Proxy-to-service
 * methods write null explicitly when a nested source value is null, while service-to-proxy methods
 * skip the assignment and keep what the target's constructor set.
 */
namespace Dss.Transforms.TransformWebCamService
{
	using System.Collections.Generic;
	using Microsoft.Dss.Core.Attributes;
	using Microsoft.Dss.Core.Transforms;
	using Microsoft.Robotics.Services.WebCam;
    using Microsoft.Robotics.Services.WebCam.Proxy;
    using Microsoft.Robotics.PhysicalModel;
    using Microsoft.Robotics.PhysicalModel.Proxy;

	/// <summary>
	/// Transform Class Definition
	/// </summary>
	public class Transforms : TransformBase
	{
		/// <summary>
		/// Static constructor for the class
		/// </summary>
		static Transforms()
		{
			// A static constructor runs once, before the first static member is used or the first
			// instance is created. That means every mapping below is registered before this class
			// can hand out a transform.
			Register();
		}
	
		/// <summary>
		/// This method registers the transforms declared in the class using
		/// the AddProxyTransform and AddSourceTransform.  This method must
		/// contain a call add for each transform declared in the class.
		/// </summary>
		public static new void Register()
		{	
			  // Each type is registered twice. The proxy type is keyed through AddProxyTransform
			  // to the method that builds the service type, and the service type is keyed through
			  // AddSourceTransform to the reverse method. A method in this class that has no pair
			  // of lines here is never registered by this class.
			  AddProxyTransform(typeof(WebCam.Proxy.Format), new Microsoft.Dss.Core.Attributes.Transform(WebCam_Proxy_Format_TO_WebCam_Format));
			  AddSourceTransform(typeof(WebCam.Format), new Microsoft.Dss.Core.Attributes.Transform(WebCam_Format_TO_WebCam_Proxy_Format));
			  AddProxyTransform(typeof(WebCam.Proxy.WebCamServiceState), new Microsoft.Dss.Core.Attributes.Transform(WebCam_Proxy_WebCamServiceState_TO_WebCam_WebCamServiceState));
			  AddSourceTransform(typeof(WebCam.WebCamServiceState), new Microsoft.Dss.Core.Attributes.Transform(WebCam_WebCamServiceState_TO_WebCam_Proxy_WebCamServiceState));
			  AddProxyTransform(typeof(WebCam.Proxy.WebCam), new Microsoft.Dss.Core.Attributes.Transform(WebCam_Proxy_WebCam_TO_WebCam_WebCam));
			  AddSourceTransform(typeof(WebCam.WebCam), new Microsoft.Dss.Core.Attributes.Transform(WebCam_WebCam_TO_WebCam_Proxy_WebCam));
			  AddProxyTransform(typeof(WebCam.Proxy.CameraInstance), new Microsoft.Dss.Core.Attributes.Transform(WebCam_Proxy_CameraInstance_TO_WebCam_CameraInstance));
			  AddSourceTransform(typeof(WebCam.CameraInstance), new Microsoft.Dss.Core.Attributes.Transform(WebCam_CameraInstance_TO_WebCam_Proxy_CameraInstance));
			  AddProxyTransform(typeof(WebCam.Proxy.UpdateDeviceRequest), new Microsoft.Dss.Core.Attributes.Transform(WebCam_Proxy_UpdateDeviceRequest_TO_WebCam_UpdateDeviceRequest));
			  AddSourceTransform(typeof(WebCam.UpdateDeviceRequest), new Microsoft.Dss.Core.Attributes.Transform(WebCam_UpdateDeviceRequest_TO_WebCam_Proxy_UpdateDeviceRequest));
			  AddProxyTransform(typeof(WebCam.Proxy.QueryImageType), new Microsoft.Dss.Core.Attributes.Transform(WebCam_Proxy_QueryImageType_TO_WebCam_QueryImageType));
			  AddSourceTransform(typeof(WebCam.QueryImageType), new Microsoft.Dss.Core.Attributes.Transform(WebCam_QueryImageType_TO_WebCam_Proxy_QueryImageType));
			  AddProxyTransform(typeof(WebCam.Proxy.PipeServerOutput), new Microsoft.Dss.Core.Attributes.Transform(WebCam_Proxy_PipeServerOutput_TO_WebCam_PipeServerOutput));
			  AddSourceTransform(typeof(WebCam.PipeServerOutput), new Microsoft.Dss.Core.Attributes.Transform(WebCam_PipeServerOutput_TO_WebCam_Proxy_PipeServerOutput));
              // The WebCamState and geometry types are also registered, so they can be converted
              // on their own. The WebCam and Pose methods do not go through these registrations;
              // they call the bodies below directly.
              AddProxyTransform(typeof(Microsoft.Robotics.Services.WebCam.Proxy.WebCamState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Services_WebCam_Proxy_WebCamState_TO_Microsoft_Robotics_Services_WebCam_WebCamState));
              AddSourceTransform(typeof(Microsoft.Robotics.Services.WebCam.WebCamState), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_Services_WebCam_WebCamState_TO_Microsoft_Robotics_Services_WebCam_Proxy_WebCamState));
              AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.Pose), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Pose));
              AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.Pose), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose));
              AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.Vector3), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Vector3));
              AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.Vector3), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3));
              AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.Quaternion), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Quaternion));
              AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.Quaternion), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion));
              AddProxyTransform(typeof(Microsoft.Robotics.PhysicalModel.Proxy.Vector2), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Proxy_Vector2_TO_Microsoft_Robotics_PhysicalModel_Vector2));
              AddSourceTransform(typeof(Microsoft.Robotics.PhysicalModel.Vector2), new Microsoft.Dss.Core.Attributes.Transform(Microsoft_Robotics_PhysicalModel_Vector2_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector2));
		}

		//Begin Transform Bodies
		  
		public static object WebCam_Proxy_Format_TO_WebCam_Format(object transformFrom)
		{
			// Format has only flat fields (size, frame-rate bounds and compression), so each one
			// is assigned directly and no nested transform is needed.
			WebCam.Format to = new WebCam.Format();
			// This is an explicit cast, so it throws InvalidCastException if the object passed in
			// is not a proxy Format. The same holds for the cast at the start of every method in
			// this class.
			WebCam.Proxy.Format from = (WebCam.Proxy.Format)transformFrom;
			to.Width = from.Width;
			to.Height = from.Height;
			to.MinFramesPerSecond = from.MinFramesPerSecond;
			to.MaxFramesPerSecond = from.MaxFramesPerSecond;
			to.Compression = from.Compression;
			return to;
		}
		
		public static object WebCam_Format_TO_WebCam_Proxy_Format(object transformFrom)
		{
			// This mirrors the method above field for field, so a field added to Format must be
			// copied in both places.
			WebCam.Proxy.Format to = new WebCam.Proxy.Format();
			WebCam.Format from = (WebCam.Format)transformFrom;
			to.Width = from.Width;
			to.Height = from.Height;
			to.MinFramesPerSecond = from.MinFramesPerSecond;
			to.MaxFramesPerSecond = from.MaxFramesPerSecond;
			to.Compression = from.Compression;
			return to;
		}
		
		public static object WebCam_Proxy_WebCamServiceState_TO_WebCam_WebCamServiceState(object transformFrom)
		{
			WebCam.WebCamServiceState to = new WebCam.WebCamServiceState();
			WebCam.Proxy.WebCamServiceState from = (WebCam.Proxy.WebCamServiceState)transformFrom;
			// A null Camera stays null instead of becoming an empty WebCam. A non-null one goes
			// through the full WebCam transform, which also converts its camera list, selection,
			// pose and image size.
			if (from.Camera != null)
			{
				to.Camera = (WebCam.WebCam)WebCam_Proxy_WebCam_TO_WebCam_WebCam(from.Camera);
			}
			else
			{
				// Writing null explicitly replaces any value the WebCamServiceState constructor
				// may have put in Camera.
				to.Camera = null;
			}
			return to;
		}
		
		public static object WebCam_WebCamServiceState_TO_WebCam_Proxy_WebCamServiceState(object transformFrom)
		{
			WebCam.Proxy.WebCamServiceState to = new WebCam.Proxy.WebCamServiceState();
			WebCam.WebCamServiceState from = (WebCam.WebCamServiceState)transformFrom;
			// There is no else branch here, unlike the proxy-to-service direction. When Camera is
			// null, the proxy state keeps whatever its constructor assigned.
			if (from.Camera != null)
			{
				to.Camera = (WebCam.Proxy.WebCam)WebCam_WebCam_TO_WebCam_Proxy_WebCam(from.Camera);
			}
			return to;
		}
		
		public static object WebCam_Proxy_WebCam_TO_WebCam_WebCam(object transformFrom)
		{
			WebCam.WebCam to = new WebCam.WebCam();
			WebCam.Proxy.WebCam from = (WebCam.Proxy.WebCam)transformFrom;
			// A new list is built because the element type changes from proxy to service
			// CameraInstance. For example, a proxy list of three entries whose entry at index 1 is
			// null becomes a service list of three entries with null at index 1, so positions are
			// kept.
			if (from.Cameras != null)
			{
				// The count is read once and used as the initial capacity, so the list does not
				// grow while it is filled.
				int cameraItemsCount = from.Cameras.Count;
				List<WebCam.CameraInstance> tempCameraItems = new List<WebCam.CameraInstance>(cameraItemsCount);
				for (int i=0; i < cameraItemsCount; i++)
				{
					WebCam.CameraInstance cameraValue = null;
					if (from.Cameras[i] != null)
					{
						cameraValue = (WebCam.CameraInstance)WebCam_Proxy_CameraInstance_TO_WebCam_CameraInstance(from.Cameras[i]);
					}
					else
					{
						cameraValue = null;
					}
					tempCameraItems.Add(cameraValue);
				}
				to.Cameras = tempCameraItems;
			}
			else
			{
				to.Cameras = null;
			}
			// Selected is converted separately from Cameras. Each call creates a new object, so
			// the result's Selected is never the same instance as any element of the result's
			// Cameras, even if the source shared one reference.
			if (from.Selected != null)
			{
				to.Selected = (WebCam.CameraInstance)WebCam_Proxy_CameraInstance_TO_WebCam_CameraInstance(from.Selected);
			}
			else
			{
				to.Selected = null;
			}
			// After the members of this type, the fields inherited from WebCamState are copied.
			// Pose and ImageSize go through their own transforms,
			// while the name, view angle, quality and last frame time are assigned directly.
			to.FramesOnDemand = from.FramesOnDemand;
			to.CameraDeviceName = from.CameraDeviceName;
			// One call converts the whole pose, because the Pose transform builds Position and
			// Orientation through the Vector3 and Quaternion transforms.
			to.Pose = (Microsoft.Robotics.PhysicalModel.Pose)Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Pose(from.Pose);
			// ImageSize goes through the Vector2 transform, which copies X and Y as they are.
			to.ImageSize = (Microsoft.Robotics.PhysicalModel.Vector2)Microsoft_Robotics_PhysicalModel_Proxy_Vector2_TO_Microsoft_Robotics_PhysicalModel_Vector2(from.ImageSize);
			to.ViewAngle = from.ViewAngle;
			to.Quality = from.Quality;
			to.LastFrameUpdate = from.LastFrameUpdate;
			return to;
		}
		
		/// <summary>
		/// This is the service-to-proxy mirror of the method above. Null Cameras or a null Selected
		/// leave the proxy's constructor value in place instead of writing null.
		/// </summary>
		public static object WebCam_WebCam_TO_WebCam_Proxy_WebCam(object transformFrom)
		{
			WebCam.Proxy.WebCam to = new WebCam.Proxy.WebCam();
			WebCam.WebCam from = (WebCam.WebCam)transformFrom;
			if (from.Cameras != null)
			{
				int cameraItemsCount = from.Cameras.Count;
				List<WebCam.Proxy.CameraInstance> tempCameraItems = new List<WebCam.Proxy.CameraInstance>(cameraItemsCount);
				for (int i=0; i < cameraItemsCount; i++)
				{
					// default of a reference type is null, so a null source element adds null at
					// the same index and keeps the list length equal to the source count.
					WebCam.Proxy.CameraInstance cameraValue = default(WebCam.Proxy.CameraInstance);
					if (from.Cameras[i] != null)
					{
						cameraValue = (WebCam.Proxy.CameraInstance)WebCam_CameraInstance_TO_WebCam_Proxy_CameraInstance(from.Cameras[i]);
					}
					tempCameraItems.Add(cameraValue);
				}
				to.Cameras = tempCameraItems;
			}
			if (from.Selected != null)
			{
				to.Selected = (WebCam.Proxy.CameraInstance)WebCam_CameraInstance_TO_WebCam_Proxy_CameraInstance(from.Selected);
			}
			// As in the reverse direction, the inherited WebCamState fields follow.
			to.FramesOnDemand = from.FramesOnDemand;
			to.CameraDeviceName = from.CameraDeviceName;
			to.Pose = (Microsoft.Robotics.PhysicalModel.Proxy.Pose)Microsoft_Robotics_PhysicalModel_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(from.Pose);
			to.ImageSize = (Microsoft.Robotics.PhysicalModel.Proxy.Vector2)Microsoft_Robotics_PhysicalModel_Vector2_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector2(from.ImageSize);
			to.ViewAngle = from.ViewAngle;
			to.Quality = from.Quality;
			to.LastFrameUpdate = from.LastFrameUpdate;
			return to;
		}
		
		/// <summary>
		/// Both name fields and InUse are assigned directly. SupportedFormats is rebuilt entry by
		/// entry through the Format transform, and the current Format is converted on its own.
		/// </summary>
		public static object WebCam_Proxy_CameraInstance_TO_WebCam_CameraInstance(object transformFrom)
		{
			WebCam.CameraInstance to = new WebCam.CameraInstance();
			WebCam.Proxy.CameraInstance from = (WebCam.Proxy.CameraInstance)transformFrom;
			to.FriendlyName = from.FriendlyName;
			to.DevicePath = from.DevicePath;
			if (from.SupportedFormats != null)
			{
				// For example, two supported formats with the second one null give a new list of
				// two, where index 0 is a fresh Format and index 1 is null.
				int SupportedFormatsItemsCount = from.SupportedFormats.Count;
				List<WebCam.Format> tempSupportedFormatsItems = new List<WebCam.Format>(SupportedFormatsItemsCount);
				for (int i=0; i < SupportedFormatsItemsCount; i++)
				{
					WebCam.Format SupportedFormatsValue = null;
					if (from.SupportedFormats[i] != null)
					{
						SupportedFormatsValue = (WebCam.Format)WebCam_Proxy_Format_TO_WebCam_Format(from.SupportedFormats[i]);
					}
					else
					{
						SupportedFormatsValue = null;
					}
					tempSupportedFormatsItems.Add(SupportedFormatsValue);
				}
				to.SupportedFormats = tempSupportedFormatsItems;
			}
			else
			{
				to.SupportedFormats = null;
			}
			if (from.Format != null)
			{
				// The current Format is converted independently of SupportedFormats. It becomes a
				// distinct object even when its values match one of the list entries.
				to.Format = (WebCam.Format)WebCam_Proxy_Format_TO_WebCam_Format(from.Format);
			}
			else
			{
				to.Format = null;
			}
			to.InUse = from.InUse;
			return to;
		}
		
		/// <summary>
		/// This mirrors the service-side method above, except that null SupportedFormats or a null
		/// Format leave the proxy's constructor values instead of writing null.
		/// </summary>
		public static object WebCam_CameraInstance_TO_WebCam_Proxy_CameraInstance(object transformFrom)
		{
			WebCam.Proxy.CameraInstance to = new WebCam.Proxy.CameraInstance();
			WebCam.CameraInstance from = (WebCam.CameraInstance)transformFrom;
			to.FriendlyName = from.FriendlyName;
			to.DevicePath = from.DevicePath;
			if (from.SupportedFormats != null)
			{
				int SupportedFormatsItemsCount = from.SupportedFormats.Count;
				List<WebCam.Proxy.Format> tempSupportedFormatsItems = new List<WebCam.Proxy.Format>(SupportedFormatsItemsCount);
				for (int i=0; i < SupportedFormatsItemsCount; i++)
				{
					// As in the WebCam loop, default gives null here, so null entries keep their
					// positions in the rebuilt list.
					WebCam.Proxy.Format SupportedFormatsValue = default(WebCam.Proxy.Format);
					if (from.SupportedFormats[i] != null)
					{
						SupportedFormatsValue = (WebCam.Proxy.Format)WebCam_Format_TO_WebCam_Proxy_Format(from.SupportedFormats[i]);
					}
					tempSupportedFormatsItems.Add(SupportedFormatsValue);
				}
				to.SupportedFormats = tempSupportedFormatsItems;
			}
			if (from.Format != null)
			{
				to.Format = (WebCam.Proxy.Format)WebCam_Format_TO_WebCam_Proxy_Format(from.Format);
			}
			to.InUse = from.InUse;
			return to;
		}
		
		/// <summary>
		/// The request carries only the selected camera, which is converted through the
		/// CameraInstance transform. Its format list and current format are therefore converted as
		/// well.
		/// </summary>
		public static object WebCam_Proxy_UpdateDeviceRequest_TO_WebCam_UpdateDeviceRequest(object transformFrom)
		{
			WebCam.UpdateDeviceRequest to = new WebCam.UpdateDeviceRequest();
			WebCam.Proxy.UpdateDeviceRequest from = (WebCam.Proxy.UpdateDeviceRequest)transformFrom;
			if (from.Selected != null)
			{
				to.Selected = (WebCam.CameraInstance)WebCam_Proxy_CameraInstance_TO_WebCam_CameraInstance(from.Selected);
			}
			else
			{
				to.Selected = null;
			}
			return to;
		}
		
		public static object WebCam_UpdateDeviceRequest_TO_WebCam_Proxy_UpdateDeviceRequest(object transformFrom)
		{
			WebCam.Proxy.UpdateDeviceRequest to = new WebCam.Proxy.UpdateDeviceRequest();
			WebCam.UpdateDeviceRequest from = (WebCam.UpdateDeviceRequest)transformFrom;
			// A null Selected leaves the proxy request's constructor value unchanged.
			if (from.Selected != null)
			{
				to.Selected = (WebCam.Proxy.CameraInstance)WebCam_CameraInstance_TO_WebCam_Proxy_CameraInstance(from.Selected);
			}
			return to;
		}
		
		public static object WebCam_Proxy_QueryImageType_TO_WebCam_QueryImageType(object transformFrom)
		{
			WebCam.QueryImageType to = new WebCam.QueryImageType();
			WebCam.Proxy.QueryImageType from = (WebCam.Proxy.QueryImageType)transformFrom;
			// Context is assigned directly, with no transform, so whatever value the query holds
			// passes across without conversion.
			to.Context = from.Context;
			return to;
		}
		
		public static object WebCam_QueryImageType_TO_WebCam_Proxy_QueryImageType(object transformFrom)
		{
			WebCam.Proxy.QueryImageType to = new WebCam.Proxy.QueryImageType();
			WebCam.QueryImageType from = (WebCam.QueryImageType)transformFrom;
			to.Context = from.Context;
			return to;
		}
		
		public static object WebCam_Proxy_PipeServerOutput_TO_WebCam_PipeServerOutput(object transformFrom)
		{
			WebCam.PipeServerOutput to = new WebCam.PipeServerOutput();
			WebCam.Proxy.PipeServerOutput from = (WebCam.Proxy.PipeServerOutput)transformFrom;
			if (from.Output != null)
			{
				// AddRange copies the string references into a new list. Adding to or removing
				// from either list afterward does not affect the other, and the strings themselves
				// are immutable.
				int OutputItemCount = from.Output.Count;
				List<string> tempOutputItem = new List<string>(OutputItemCount);
				tempOutputItem.AddRange(from.Output);
				to.Output = tempOutputItem;
			}
			else
			{
				to.Output = null;
			}
			return to;
		}
		
		public static object WebCam_PipeServerOutput_TO_WebCam_Proxy_PipeServerOutput(object transformFrom)
		{
			WebCam.Proxy.PipeServerOutput to = new WebCam.Proxy.PipeServerOutput();
			WebCam.PipeServerOutput from = (WebCam.PipeServerOutput)transformFrom;
			// With a null Output, the proxy keeps its constructor value rather than being given
			// null.
			if (from.Output != null)
			{
				int OutputItemCount = from.Output.Count;
				List<string> tempOutputItem = new List<string>(OutputItemCount);
				tempOutputItem.AddRange(from.Output);
				to.Output = tempOutputItem;
			}
			return to;
		}
		/// <summary>
		/// This handles a bare WebCamState. The WebCam transforms copy the same six fields, so a
		/// new field added to WebCamState must be copied in all four places.
		/// </summary>
		public static object Microsoft_Robotics_Services_WebCam_Proxy_WebCamState_TO_Microsoft_Robotics_Services_WebCam_WebCamState(object transformFrom)
        {
		    // This builds the service-side WebCamState from a proxy one without going through the
		    // WebCam transform. Pose and ImageSize still need their own conversions because the
		    // proxy and service geometry types are distinct.
		    Microsoft.Robotics.Services.WebCam.WebCamState to = new Microsoft.Robotics.Services.WebCam.WebCamState();
            Microsoft.Robotics.Services.WebCam.Proxy.WebCamState from = (Microsoft.Robotics.Services.WebCam.Proxy.WebCamState)transformFrom;
            to.CameraDeviceName = from.CameraDeviceName;
            to.Pose = (Microsoft.Robotics.PhysicalModel.Pose)Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Pose(from.Pose);
            to.ImageSize = (Microsoft.Robotics.PhysicalModel.Vector2)Microsoft_Robotics_PhysicalModel_Proxy_Vector2_TO_Microsoft_Robotics_PhysicalModel_Vector2(from.ImageSize);
            to.ViewAngle = from.ViewAngle;
            to.Quality = from.Quality;
            to.LastFrameUpdate = from.LastFrameUpdate;
            return to;
        }

        public static object Microsoft_Robotics_Services_WebCam_WebCamState_TO_Microsoft_Robotics_Services_WebCam_Proxy_WebCamState(object transformFrom)
        {
            // This is the reverse of the method above and uses the service-to-proxy Pose and
            // Vector2 transforms.
            Microsoft.Robotics.Services.WebCam.Proxy.WebCamState to = new Microsoft.Robotics.Services.WebCam.Proxy.WebCamState();
            Microsoft.Robotics.Services.WebCam.WebCamState from = (Microsoft.Robotics.Services.WebCam.WebCamState)transformFrom;
            to.CameraDeviceName = from.CameraDeviceName;
            to.Pose = (Microsoft.Robotics.PhysicalModel.Proxy.Pose)Microsoft_Robotics_PhysicalModel_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(from.Pose);
            to.ImageSize = (Microsoft.Robotics.PhysicalModel.Proxy.Vector2)Microsoft_Robotics_PhysicalModel_Vector2_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector2(from.ImageSize);
            to.ViewAngle = from.ViewAngle;
            to.Quality = from.Quality;
            to.LastFrameUpdate = from.LastFrameUpdate;
            return to;
        }

		/// <summary>
		/// A Pose is a Position and an Orientation. Each part is converted by its own transform, so
		/// a change to Vector3 or Quaternion copying reaches every pose.
		/// </summary>
		public static object Microsoft_Robotics_PhysicalModel_Proxy_Pose_TO_Microsoft_Robotics_PhysicalModel_Pose(object transformFrom)
		{
			Microsoft.Robotics.PhysicalModel.Pose to = new Microsoft.Robotics.PhysicalModel.Pose();
			Microsoft.Robotics.PhysicalModel.Proxy.Pose from = (Microsoft.Robotics.PhysicalModel.Proxy.Pose)transformFrom;
			to.Position = (Microsoft.Robotics.PhysicalModel.Vector3)Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Vector3(from.Position);
			to.Orientation = (Microsoft.Robotics.PhysicalModel.Quaternion)Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Quaternion(from.Orientation);
			return to;
		}
		
		public static object Microsoft_Robotics_PhysicalModel_Pose_TO_Microsoft_Robotics_PhysicalModel_Proxy_Pose(object transformFrom)
		{
			// This builds a proxy Pose from an internal Pose, using the Vector3 and Quaternion
			// transforms that build proxy values.
			Microsoft.Robotics.PhysicalModel.Proxy.Pose to = new Microsoft.Robotics.PhysicalModel.Proxy.Pose();
			Microsoft.Robotics.PhysicalModel.Pose from = (Microsoft.Robotics.PhysicalModel.Pose)transformFrom;
			to.Position = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)Microsoft_Robotics_PhysicalModel_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(from.Position);
			to.Orientation = (Microsoft.Robotics.PhysicalModel.Proxy.Quaternion)Microsoft_Robotics_PhysicalModel_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion(from.Orientation);
			return to;
		}
		
		/// <summary>
		/// Components are copied as they are. For example, (1.5, 0, -2) stays (1.5, 0, -2), with no
		/// scaling or unit change.
		/// </summary>
		public static object Microsoft_Robotics_PhysicalModel_Proxy_Vector3_TO_Microsoft_Robotics_PhysicalModel_Vector3(object transformFrom)
		{
			Microsoft.Robotics.PhysicalModel.Vector3 to = new Microsoft.Robotics.PhysicalModel.Vector3();
			Microsoft.Robotics.PhysicalModel.Proxy.Vector3 from = (Microsoft.Robotics.PhysicalModel.Proxy.Vector3)transformFrom;
			to.X = from.X;
			to.Y = from.Y;
			to.Z = from.Z;
			return to;
		}
		
		public static object Microsoft_Robotics_PhysicalModel_Vector3_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector3(object transformFrom)
		{
			Microsoft.Robotics.PhysicalModel.Proxy.Vector3 to = new Microsoft.Robotics.PhysicalModel.Proxy.Vector3();
			Microsoft.Robotics.PhysicalModel.Vector3 from = (Microsoft.Robotics.PhysicalModel.Vector3)transformFrom;
			to.X = from.X;
			to.Y = from.Y;
			to.Z = from.Z;
			return to;
		}
		
		/// <summary>
		/// All four components, including W, are assigned unchanged. Nothing normalizes the result,
		/// so a non-unit quaternion stays non-unit.
		/// </summary>
		public static object Microsoft_Robotics_PhysicalModel_Proxy_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Quaternion(object transformFrom)
		{
			Microsoft.Robotics.PhysicalModel.Quaternion to = new Microsoft.Robotics.PhysicalModel.Quaternion();
			Microsoft.Robotics.PhysicalModel.Proxy.Quaternion from = (Microsoft.Robotics.PhysicalModel.Proxy.Quaternion)transformFrom;
			to.X = from.X;
			to.Y = from.Y;
			to.Z = from.Z;
			to.W = from.W;
			return to;
		}
		
		/// <summary>
		/// This mirrors the proxy-to-service quaternion copy, so W must be copied in both
		/// directions.
		/// </summary>
		public static object Microsoft_Robotics_PhysicalModel_Quaternion_TO_Microsoft_Robotics_PhysicalModel_Proxy_Quaternion(object transformFrom)
		{
			Microsoft.Robotics.PhysicalModel.Proxy.Quaternion to = new Microsoft.Robotics.PhysicalModel.Proxy.Quaternion();
			Microsoft.Robotics.PhysicalModel.Quaternion from = (Microsoft.Robotics.PhysicalModel.Quaternion)transformFrom;
			to.X = from.X;
			to.Y = from.Y;
			to.Z = from.Z;
			to.W = from.W;
			return to;
		}
		
		/// <summary>
		/// This is used for ImageSize by the WebCam and WebCamState transforms. X and Y pass
		/// through unchanged.
		/// </summary>
		public static object Microsoft_Robotics_PhysicalModel_Proxy_Vector2_TO_Microsoft_Robotics_PhysicalModel_Vector2(object transformFrom)
		{
			Microsoft.Robotics.PhysicalModel.Vector2 to = new Microsoft.Robotics.PhysicalModel.Vector2();
			Microsoft.Robotics.PhysicalModel.Proxy.Vector2 from = (Microsoft.Robotics.PhysicalModel.Proxy.Vector2)transformFrom;
			to.X = from.X;
			to.Y = from.Y;
			return to;
		}
		
		/// <summary>
		/// This is the proxy-side counterpart used when a WebCam or WebCamState is sent out as a
		/// proxy.
		/// </summary>
		public static object Microsoft_Robotics_PhysicalModel_Vector2_TO_Microsoft_Robotics_PhysicalModel_Proxy_Vector2(object transformFrom)
		{
			Microsoft.Robotics.PhysicalModel.Proxy.Vector2 to = new Microsoft.Robotics.PhysicalModel.Proxy.Vector2();
			Microsoft.Robotics.PhysicalModel.Vector2 from = (Microsoft.Robotics.PhysicalModel.Vector2)transformFrom;
			to.X = from.X;
			to.Y = from.Y;
			return to;
		}
		
		//End Transform Bodies
		
	}
}
