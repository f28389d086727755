/*
 * Binds a Java interface that describes how a card is drawn, extending IDisplayEntity. It offers
 * the card picture in four forms: a Bitmap, a Drawable, a boxed Integer resource and a URL string.
 * It also has two boxed Integer foreground color getters. All of them are read through Java
 * getters found by name and JNI signature.
 */
using System;
using Java.Lang;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Privara.Android.Entity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='CardDisplayEntity']"
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/CardDisplayEntity", "", "Privara.Android.Entity.ICardDisplayEntityInvoker")]
	public partial interface ICardDisplayEntity : global::Privara.Android.Entity.IDisplayEntity {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='CardDisplayEntity']/method[@name='getCardForegroundColor' and count(parameter)=0]"
		global::Java.Lang.Integer CardForegroundColor {
			[global::Android.Runtime.Register ("getCardForegroundColor", "()Ljava/lang/Integer;", "GetGetCardForegroundColorHandler:Privara.Android.Entity.ICardDisplayEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='CardDisplayEntity']/method[@name='getCardForegroundColorRes' and count(parameter)=0]"
		global::Java.Lang.Integer CardForegroundColorRes {
			// This has the same boxed Integer shape as CardForegroundColor but calls a different
			// Java method, getCardForegroundColorRes, so the two getters cannot be swapped.
			[global::Android.Runtime.Register ("getCardForegroundColorRes", "()Ljava/lang/Integer;", "GetGetCardForegroundColorResHandler:Privara.Android.Entity.ICardDisplayEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='CardDisplayEntity']/method[@name='getCardImage' and count(parameter)=0]"
		global::Android.Graphics.Bitmap CardImage {
			// Returns android.graphics.Bitmap through the Android.Graphics.Bitmap wrapper type.
			[global::Android.Runtime.Register ("getCardImage", "()Landroid/graphics/Bitmap;", "GetGetCardImageHandler:Privara.Android.Entity.ICardDisplayEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='CardDisplayEntity']/method[@name='getCardImageDrawable' and count(parameter)=0]"
		global::Android.Graphics.Drawables.Drawable CardImageDrawable {
			// The JNI class path is android/graphics/drawable/Drawable while the C# namespace is
			// Android.Graphics.Drawables. The signature must keep the Java spelling.
			[global::Android.Runtime.Register ("getCardImageDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetCardImageDrawableHandler:Privara.Android.Entity.ICardDisplayEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='CardDisplayEntity']/method[@name='getCardImageDrawableRes' and count(parameter)=0]"
		global::Java.Lang.Integer CardImageDrawableRes {
			// This is a boxed Integer like the color getters, so it can also be absent, in
			// contrast to the Bitmap and Drawable getters, which return objects.
			[global::Android.Runtime.Register ("getCardImageDrawableRes", "()Ljava/lang/Integer;", "GetGetCardImageDrawableResHandler:Privara.Android.Entity.ICardDisplayEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='CardDisplayEntity']/method[@name='getCardImageUrl' and count(parameter)=0]"
		string CardImageUrl {
			// The image URL is a plain string, and nothing in this interface loads or validates
			// it.
			[global::Android.Runtime.Register ("getCardImageUrl", "()Ljava/lang/String;", "GetGetCardImageUrlHandler:Privara.Android.Entity.ICardDisplayEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

	}
}
