-- Rows the code needs: parameters, mail templates, CMS categories and pages, the "İş Kanunu" (10499)
-- and "Danıştay" (34770) category trees, order statuses and payment types, places, one admin user.
SET search_path = dbo, public;

INSERT INTO dbo.SYS_PARAMETER (CODE, VALUE, DESCRIPTION) VALUES
('systemUrl', 'http://127.0.0.1:8080/', 'Site adresi (mail linkleri)'),
('ForAdminMail', 'admin@quaritix.local', 'Yönetici bildirim adresleri (; ile ayrılır)'),
('AdminEmail', 'admin@quaritix.local', 'Sipariş durum maillerinin gizli kopya adresi'),
('EmailActivationRequired', '0', '1: e-posta aktivasyonu olmadan giriş yapılamaz'),
('SearchProductCount', '24', 'Arama sonuç sayfası boyutu'),
('ContentCount', '20', 'Yönetim kategori listesi sayfa boyutu'),
('ConversationMsgCount', '20', 'Sohbette gösterilen son mesaj sayısı'),
('ConversationInvitationCount', '20', 'Sohbet daveti en fazla tekrar sayısı'),
('ProductImageXSWidth', '40', 'Resim XS genişlik'), ('ProductImageXSHeight', '40', 'Resim XS yükseklik'),
('ProductImageSWidth', '80', 'Resim S genişlik'), ('ProductImageSHeight', '80', 'Resim S yükseklik'),
('ProductImageMWidth', '160', 'Resim M genişlik'), ('ProductImageMHeight', '160', 'Resim M yükseklik'),
('ProductImageLWidth', '320', 'Resim L genişlik'), ('ProductImageLHeight', '320', 'Resim L yükseklik'),
('ProductImageXLWidth', '640', 'Resim XL genişlik'), ('ProductImageXLHeight', '640', 'Resim XL yükseklik'),
('ImageXSmallMaxWidth', '50', 'Küçük resim en fazla genişlik'), ('ImageXSmallMaxHeight', '50', 'Küçük resim en fazla yükseklik'),
('ImageSmallMaxWidth', '100', 'Küçük resim en fazla genişlik'), ('ImageSmallMaxHeight', '100', 'Küçük resim en fazla yükseklik'),
('ImageMediumMaxWidth', '300', 'Orta resim en fazla genişlik'), ('ImageMediumMaxHeight', '300', 'Orta resim en fazla yükseklik');

-- Mail templates; the #...# placeholders are the ones the code replaces.
INSERT INTO dbo.SYS_MAIL (CODE, "from", SUBJECT, BODY) VALUES
('Activationcode', 'info@quaritix.local', 'Üyelik Aktivasyonu',
 '<p>Sayın #NAME#,</p><p>Quaritix üyeliğiniz oluşturuldu. Kullanıcı adınız: #LOGINNAME#, e-posta adresiniz: #EMAIL#.</p><p>Aktivasyon kodunuz: #ACTIVATIONCODE#</p><p>Şifrenizi belirlemek için: <a href="#VALUE#ResetPassword.aspx?CODE=#ACTIVATIONCODE#">#VALUE#ResetPassword.aspx?CODE=#ACTIVATIONCODE#</a></p><p>#DATE#</p>'),
('ActivationRequestAdmin', 'info@quaritix.local', 'Demo Üyelik Talebi',
 '<p>Yeni demo üyelik talebi:</p><p>Ad Soyad: #NAME#<br/>E-posta: #EMAIL#<br/>Telefon: #PHONE#<br/>Şehir: #CITY#<br/>İlçe: #DISTRICT#</p>'),
('order', 'siparis@quaritix.local', 'Sipariş Bilgileri',
 '<p>Sayın #FULLNAME# (#MAIL#),</p><p>Siparişiniz alınmıştır.</p>#SIPARISDETAYI#<p>Genel Toplam: #GENELTOPLAM#</p>'),
('OrderInfoForAdmin', 'siparis@quaritix.local', 'Sipariş Bilgisi',
 '<p>#FULLNAME# (#MAIL#) sipariş verdi.</p>#SIPARISDETAYI#<p>Genel Toplam: #GENELTOPLAM#</p>'),
('OrderStatusWithAdmin', 'siparis@quaritix.local', 'Sipariş Durumu',
 '<p>Sayın #FULLNAME#,</p><p>#SIPARISKODU# kodlu siparişinizin durumu: #ORDERSTATUS#</p><p>E-posta: #MAIL#<br/>Telefon: #PHONE#<br/>Cep: #MOBILE#<br/>Alıcı: #RECEIVER#<br/>Adres: #ADRES# #DISTRICT# #CITY# #COUNTRY#</p>#SIPARISDETAYI#<p>Ara Toplam: #ARATOPLAM#<br/>KDV: #KDV#<br/>Kargo: #KARGO#<br/>Genel Toplam: #GENELTOPLAM#<br/>Ödeme Şekli: #ODEMESEKLI#</p><p>Kargo Firması: #CARGOFIRM#<br/>Kargo Takip Kodu: #CARGOCODE#</p>'),
('PasswordReset', 'info@quaritix.local', 'Şifre Sıfırlama',
 '<p>Sayın #USERNAME#,</p><p>Şifrenizi yenilemek için: <a href="#VALUE#ResetPassword.aspx?CODE=#ACTIVATIONCODE#">#VALUE#ResetPassword.aspx?CODE=#ACTIVATIONCODE#</a></p><p>#DATE#</p>'),
('ContactUs', 'info@quaritix.local', 'İletişim Formu',
 '<p>#DATE# tarihli form:</p><p>Firma: #FIRMNAME#<br/>Kişi: #PERSON#<br/>Adres: #ADDRESS#<br/>Telefon: #PHONE#<br/>Faks: #FAX#<br/>E-posta: #EMAIL#</p><p>#DESCRIPTION#</p>'),
('ContactUsReply', 'info@quaritix.local', 'İletişim Formu Cevap',
 '<p>Sayın #FULLNAME#,</p><p>Mesajınız: #DESCRIPTION#</p><p>Cevabımız: #DESCRIPTIONREPLY#</p><p>#DATE#</p>');

-- CMS: 1 terms links and 2 customer service links in the footer, 3 advice pages.
INSERT INTO dbo.CRM_CMSCATEGORY (ID, NAME) VALUES (1, 'Kullanım Koşulları'), (2, 'Müşteri Hizmetleri'), (3, 'Tavsiye');
INSERT INTO dbo.CRM_CMS (ACTIVE, CMSCATEGORYID, METAURL, SUBJECT, DESCRIPTION, METATITLE, METADESCRIPTION, METAKEYWORD, SHOWINFOOTER) VALUES
(true, 1, 'kullanim-kosullari', 'Kullanım Koşulları', '<p>Quaritix kullanım koşulları.</p>', 'Kullanım Koşulları', 'Quaritix kullanım koşulları', 'kullanım, koşullar', true),
(true, 2, 'hakkimizda', 'Hakkımızda', '<p>Quaritix mevzuat ve dergi aboneliği.</p>', 'Hakkımızda', 'Quaritix hakkında', 'quaritix, mevzuat', true),
(true, 3, 'tavsiye', 'Haftanın Tavsiyesi', '<p>İş Kanunu değişikliklerini takip edin.</p>', 'Tavsiye', 'Haftanın tavsiyesi', 'tavsiye', false);

-- Category trees: 10499 "İş Kanunu" (its grandchildren hold the contents) and 34770 "Danıştay Kararları".
INSERT INTO dbo.CON_CATEGORY (ID, NAME, PARENTID, ACTIVE, SORT, KANUNNO, DESCRIPTION, ISFREE, PRICE, EXTERNALID) VALUES
(10499, 'İş Kanunu', NULL, true, 1, '4857', 'İş Kanunu', false, 100.00, NULL),
(10500, 'Birinci Bölüm: Genel Hükümler', 10499, true, 1, 'Bölüm 1', NULL, NULL, NULL, NULL),
(10501, 'Madde 1 - Amaç ve kapsam', 10500, true, 1, 'Madde 1', NULL, NULL, NULL, NULL),
(10502, 'Madde 2 - Tanımlar', 10500, true, 2, 'Madde 2', NULL, NULL, NULL, NULL),
(34770, 'Danıştay Kararları', NULL, true, 2, 'DK', 'Danıştay Kararları', false, 50.00, NULL),
(34771, 'İdari Dava Daireleri', 34770, true, 1, 'IDDK', NULL, NULL, NULL, NULL),
(34772, 'Karar 2020/1', 34771, true, 1, '2020/1', NULL, NULL, NULL, NULL);
INSERT INTO dbo.CON_CONTENT (CATEGORYID, SORT, ACTIVE, BODY, PUREBODY, ISSHOW, READCOUNT, EXTERNALID) VALUES
(10501, 1, true, '<p>Bu Kanunun amacı işverenler ile bir iş sözleşmesine dayanarak çalıştırılan işçilerin çalışma koşulları ve çalışma ortamına ilişkin hak ve sorumluluklarını düzenlemektir.</p>',
 'Bu Kanunun amacı işverenler ile bir iş sözleşmesine dayanarak çalıştırılan işçilerin çalışma koşulları ve çalışma ortamına ilişkin hak ve sorumluluklarını düzenlemektir.', true, 0, NULL),
(10502, 1, true, '<p>Bir iş sözleşmesine dayanarak çalışan gerçek kişiye işçi denir.</p>',
 'Bir iş sözleşmesine dayanarak çalışan gerçek kişiye işçi denir.', true, 0, NULL),
(34772, 1, true, '<p>Danıştay idari dava daireleri kurulu kararı: işçi alacakları.</p>',
 'Danıştay idari dava daireleri kurulu kararı: işçi alacakları.', true, 0, NULL);
INSERT INTO dbo.CON_CONTENTINDEX (ID, CATEGORYID, ACTIVE, SORT, BODY, PUREBODY, EXTERNALID, ISSHOW, READCOUNT)
SELECT ID, CATEGORYID, ACTIVE, SORT, BODY, PUREBODY, EXTERNALID, ISSHOW, READCOUNT FROM dbo.CON_CONTENT;

-- Orders: statuses (6 waits for preparation, TYPEORDERSTATUS.WAITINGFORPREPARE) and payment types (4 online card).
INSERT INTO dbo.ORD_TYPEORDERSTATUS (ID, NAME) VALUES
(1, 'Yeni Sipariş'), (2, 'Ödeme Bekleniyor'), (3, 'Hazırlanıyor'), (4, 'Kargoya Verildi'), (5, 'Teslim Edildi'),
(6, 'Hazırlanmayı Bekliyor'), (7, 'İptal Edildi');
INSERT INTO dbo.ORD_TYPEPAYMENT (ID, NAME) VALUES (1, 'Havale / EFT'), (2, 'Kapıda Ödeme'), (3, 'Posta Çeki'), (4, 'Online Kredi Kartı');
INSERT INTO dbo.BOOK (NAME, PRICE) VALUES ('İş Hukuku El Kitabı', 75.00);

-- Magazine of the current year with one article and its author.
INSERT INTO dbo.MGZ_MAGAZINE (YEAR, MONTH, NUMBER, ACTIVE, PICTUREID, PRICE)
VALUES (CAST(date_part('year', now()) AS integer), 1, '1', true, NULL, 120.00);
INSERT INTO dbo.MGZ_MAGAZINEAUTHOR (NAME, SURNAME, PICTUREID) VALUES ('Ayşe', 'Yılmaz', NULL);
INSERT INTO dbo.MGZ_MAGAZINEARTICLE (MAGAZINEID, SORT, SUBJECT, DESCRIPTION, PUREBODY, READCOUNT)
SELECT m.ID, 1, 'Kıdem Tazminatı Hesabı', '<p>Kıdem tazminatı hesabında giydirilmiş brüt ücret esas alınır.</p>',
       'Kıdem tazminatı hesabında giydirilmiş brüt ücret esas alınır.', 0 FROM dbo.MGZ_MAGAZINE m;
INSERT INTO dbo.MGZ_MAGAZINEARTICLEAUTHOR (MAGAZINEARTICLEID, MAGAZINEAUTHORID)
SELECT a.ID, au.ID FROM dbo.MGZ_MAGAZINEARTICLE a, dbo.MGZ_MAGAZINEAUTHOR au;

-- Places, dealers, member group.
INSERT INTO dbo.SYS_COUNTRY (ID, NAME) VALUES (1, 'Türkiye');
INSERT INTO dbo.SYS_CITY (ID, NAME, STATUS, SORT, COUNTRYID) VALUES (34, 'İstanbul', true, 1, 1), (6, 'Ankara', true, 2, 1), (35, 'İzmir', true, 3, 1);
INSERT INTO dbo.SYS_CITYDISTRICT (NAME, CITYID, STATUS, SORT) VALUES
('Kadıköy', 34, true, 1), ('Beşiktaş', 34, true, 2), ('Çankaya', 6, true, 1), ('Keçiören', 6, true, 2), ('Konak', 35, true, 1), ('Bornova', 35, true, 2);
INSERT INTO dbo.SYS_BRANCHES (NAME, DESCRIPTION, EMAIL, FAX, PHONE, ZONE, SORT, STATUS) VALUES
('İstanbul Bayi', 'İstanbul bölge bayisi', 'istanbul@quaritix.local', '0212 000 00 01', '0212 000 00 00', 'Marmara', 1, true),
('Ankara Bayi', 'Ankara bölge bayisi', 'ankara@quaritix.local', '0312 000 00 01', '0312 000 00 00', 'İç Anadolu', 2, true);
INSERT INTO dbo.SYS_MEMBERGROUP (NAME) VALUES ('Standart');

-- Admin user: login admin, password admin123 (stored as Functions.MD5: upper-case hex MD5).
INSERT INTO dbo.SYS_USER (LOGINNAME, PASSWORD, NAME, SURNAME, EMAIL) VALUES ('admin', '0192023A7BBD73250516F069DF18B500', 'Site', 'Yöneticisi', 'admin@quaritix.local');
-- Member "quaritix" sends the admin's site messages (Admin/SendAdminMessage); it cannot log in
-- with any known password.
INSERT INTO dbo.SYS_MEMBER (LOGINNAME, NAME, SURNAME, PASSWORD, EMAIL, EMAILACTIVATED, LASTLOGINDATE, MEMBERDATE, SHOWFRIENDLIST, LOGINLOCATION, ISACTIVE, COMPANYNAME)
VALUES ('quaritix', 'Quaritix', 'Yönetim', '-', 'info@quaritix.local', true, now(), now(), false, 0, true, 'Quaritix');

-- Identity columns continue after the ids given above.
DO $$
DECLARE r record;
BEGIN
  FOR r IN SELECT c.table_name, c.column_name FROM information_schema.columns c
           WHERE c.table_schema = 'dbo' AND c.is_identity = 'YES' LOOP
    EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, %L), GREATEST((SELECT COALESCE(MAX(%I), 0) FROM dbo.%I), 1), (SELECT COUNT(*) > 0 FROM dbo.%I))',
                   'dbo.' || r.table_name, r.column_name, r.column_name, r.table_name, r.table_name);
  END LOOP;
END $$;
