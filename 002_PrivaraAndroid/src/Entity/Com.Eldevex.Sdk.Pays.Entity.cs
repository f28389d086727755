// The Java package com.eldevex.sdk.pays.entity is bound as Privara.Android.Entity; the invokers still import the
// generator's own namespace for it, which holds no types.
namespace Com.Eldevex.Sdk.Pays.Entity {
}
